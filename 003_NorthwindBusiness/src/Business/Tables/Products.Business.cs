/*
 * Gives typed access to product rows on top of the shared DataHandler base. Callers fill the
 * Where, OrderBy, GroupBy and Aggregate builders with ColumnEnum members, and each builder turns
 * those members into column name strings. Items then hands the inner parameter lists to the base
 * handler, runs its query and keeps the typed rows for Result. The filter overloads of Items
 * rebuild Where and then call the plain Items, while Delete() uses whatever Where holds at that
 * moment. Inserts go straight through Add, or are queued with AddToCache and written together by
 * UpdateCache inside one transaction.
 */
using Northwind.Entities.Tables.dbo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;


namespace Northwind.Business.Tables.dbo
{
    public class Products : DataHandler
    {
        #region Properties

        /// <summary>
        /// Filter builder. Only its inner whereParameter, not the object itself, is passed to the
        /// base by Items and Delete(), and its conditions stay until an Items filter overload
        /// clears them.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        /// <summary>
        /// Nothing in this class clears the sort, group or aggregate builders, so anything added to
        /// them applies to every later Items call on this instance.
        /// </summary>
        public CustomOrderByParameter OrderBy { get; set; }

        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Holds the list produced by the last Items call and is exposed through Result; it is
        /// empty until the first query.
        /// </summary>
        protected List<Entities.Tables.Products> _entities = new List<Entities.Tables.Products>();
        /// <summary>
        /// Holds items queued by AddToCache until UpdateCache writes them and empties the list.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();


        /// <summary>
        /// Puts a blank product entity in _dataItem for the base handler and creates fresh
        /// builders, so a new instance starts with no filter, sort, grouping or aggregate.
        /// </summary>
        public Products()
        {
            _dataItem = new Entities.Tables.Products();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public Products(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Stores the transaction object returned by the given handler's GetTransaction in this
            // instance's _transaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Tables.Products();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }
        #endregion

        #region Enums for Columns
        /// <summary>
        /// The builders send each member's name, not its number, to the base parameters, so
        /// renaming a member changes the column name they send.
        /// </summary>
        public enum ColumnEnum
        {
            ProductID = 0,
            ProductName = 1,
            SupplierID = 2,
            CategoryID = 3,
            QuantityPerUnit = 4,
            UnitPrice = 5,
            UnitsInStock = 6,
            UnitsOnOrder = 7,
            ReorderLevel = 8,
            Discontinued = 9,
        }
        #endregion

        #region Custom Parameters


        /// <summary>
        /// Wraps an AggregateParameter that is filled with column names; Items passes only the
        /// inner aggregateParameter to the base.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Enum.GetName returns the member's name, so Add(f, ColumnEnum.UnitPrice) records
                // the function f with the string "UnitPrice".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Each Add overload replaces the ColumnEnum with its name and forwards the call to the
        /// inner whereParameter, which is the list that reaches the base handler.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range condition: forwards the column name and both bounds to the inner list, with no
            /// conjunction.
            /// </summary>
            public void Add(
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value condition such as ProductID Equal 7. The Items filter overloads use
            /// this form for the first condition they add and the conjunction form for each later
            /// one.
            /// </summary>
            public void Add(
                ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value)
            {
                this.whereParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column),
                    operand,
                    value);
            }


            /// <summary>
            /// Range condition joined to the earlier conditions by the given conjunction.
            /// </summary>
            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value condition joined by the given conjunction, for example AND SupplierID
            /// Equal 3 after an earlier condition.
            /// </summary>
            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value)
            {
                this.whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(ColumnEnum), column),
                    operand,
                    value);
            }
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Adds the column name and direction to the inner orderByParameter; the direction is
            /// ascending when the caller leaves it out.
            /// </summary>
            public void Add(
                ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            /// <summary>
            /// Adds the column name to the inner groupByParameter, which Items passes to the base
            /// handler.
            /// </summary>
            public void Add(
                ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        #endregion

        #region Cache
        /// <summary>
        /// Only queues the product in memory; nothing is written until UpdateCache runs.
        /// </summary>
        public void AddToCache(Entities.Tables.Products item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Writes every queued item with base.Add between BeginTransaction and
        /// EndTransaction(true), then empties the queue. If an Add throws, the remaining steps do
        /// not run here, so the queue keeps its items.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();

            foreach (IDataItem item in _cacheItemList)
            {
                // base.Add takes the IDataItem directly and skips the product-typed Add declared
                // below; its results are discarded.
                base.Add(item);
            }

            this.EndTransaction(true);
            // The queue is cleared only after the transaction ends, so a second UpdateCache call
            // does not insert the same items again.
            this._cacheItemList.Clear();
        }

        #endregion

        #region public Add, Update and Delete (overload)
        /// <summary>
        /// Builds a new product entity from the column values, with no ProductID, and inserts it
        /// through the base handler.
        /// </summary>
        public Entities.Tables.Products Add(
            string ProductName,
            int SupplierID,
            int CategoryID,
            string QuantityPerUnit,
            decimal UnitPrice,
            short UnitsInStock,
            short UnitsOnOrder,
            short ReorderLevel,
            bool Discontinued)
        {
            // UnitPrice is narrowed from decimal to float, and Convert.ToInt64 turns Discontinued
            // true into 1 and false into 0. The as cast gives null if the base returns something
            // other than a product.
            return base.Add(
                new Entities.Tables.Products(
                    ProductName,
                    SupplierID,
                    CategoryID,
                    QuantityPerUnit,
                    (float)UnitPrice,
                    UnitsInStock,
                    UnitsOnOrder,
                    ReorderLevel,
                    Convert.ToInt64(Discontinued))) as Entities.Tables.Products;
        }
        #endregion

        #region public Items (overload + IEnumerable)
        /// <summary>
        /// Copies the inner lists of all four builders onto the base handler, runs its query and
        /// casts each returned item to a product. The new list replaces _entities, so Result shows
        /// the rows of the latest call.
        /// </summary>
        public List<Entities.Tables.Products> Items()
        {
            DataHandler dataHandler = this;

            // The lists are assigned on every call because the builders may have changed since the
            // previous query.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            // Cast throws InvalidCastException if any returned item is not a product; ToList
            // builds the list before it is stored.
            _entities = dataHandler.Items().Cast<Entities.Tables.Products>().ToList();
            return _entities;
        }

        /// <summary>
        /// Lookup by key: Where is cleared first, so ProductID Equal value is the only filter. Any
        /// sort, grouping or aggregate already set still applies in Items.
        /// </summary>
        public List<Entities.Tables.Products> Items(
            int ProductID
          )
        {
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0)
                Where.Add(
                ColumnEnum.ProductID,
                sqlEnum.OperandEnum.Equal,
                ProductID);
            else
                Where.Add(
                sqlEnum.ConjunctionEnum.AND,
                ColumnEnum.ProductID,
                sqlEnum.OperandEnum.Equal,
                ProductID);

            return Items();
        }

        /// <summary>
        /// Query by example: each argument that is not null adds an equality condition in parameter
        /// order, the first without a conjunction and each later one joined with AND. With
        /// SupplierID 1, CategoryID 2 and the rest null, the list becomes SupplierID Equal 1, AND
        /// CategoryID Equal 2. With every argument null, Items runs with an empty condition list.
        /// </summary>
        public List<Entities.Tables.Products> Items(
            int? ProductID,
            string ProductName,
            int? SupplierID,
            int? CategoryID,
            string QuantityPerUnit,
            decimal? UnitPrice,
            short? UnitsInStock,
            short? UnitsOnOrder,
            short? ReorderLevel,
            bool? Discontinued
          )
        {
            // Discards conditions added earlier through Where, so hand-built filters are not mixed
            // with these.
            Where.whereParameter.Clear();

            if (ProductID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.ProductID,
                    sqlEnum.OperandEnum.Equal,
                    ProductID);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.ProductID,
                    sqlEnum.OperandEnum.Equal,
                    ProductID);
            }
            if (ProductName != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.ProductName,
                    sqlEnum.OperandEnum.Equal,
                    ProductName);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.ProductName,
                    sqlEnum.OperandEnum.Equal,
                    ProductName);
            }
            if (SupplierID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.SupplierID,
                    sqlEnum.OperandEnum.Equal,
                    SupplierID);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.SupplierID,
                    sqlEnum.OperandEnum.Equal,
                    SupplierID);
            }
            if (CategoryID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.CategoryID,
                    sqlEnum.OperandEnum.Equal,
                    CategoryID);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.CategoryID,
                    sqlEnum.OperandEnum.Equal,
                    CategoryID);
            }
            if (QuantityPerUnit != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.QuantityPerUnit,
                    sqlEnum.OperandEnum.Equal,
                    QuantityPerUnit);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.QuantityPerUnit,
                    sqlEnum.OperandEnum.Equal,
                    QuantityPerUnit);
            }
            if (UnitPrice != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.UnitPrice,
                    sqlEnum.OperandEnum.Equal,
                    UnitPrice);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.UnitPrice,
                    sqlEnum.OperandEnum.Equal,
                    UnitPrice);
            }
            if (UnitsInStock != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.UnitsInStock,
                    sqlEnum.OperandEnum.Equal,
                    UnitsInStock);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.UnitsInStock,
                    sqlEnum.OperandEnum.Equal,
                    UnitsInStock);
            }
            if (UnitsOnOrder != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.UnitsOnOrder,
                    sqlEnum.OperandEnum.Equal,
                    UnitsOnOrder);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.UnitsOnOrder,
                    sqlEnum.OperandEnum.Equal,
                    UnitsOnOrder);
            }
            if (ReorderLevel != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.ReorderLevel,
                    sqlEnum.OperandEnum.Equal,
                    ReorderLevel);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.ReorderLevel,
                    sqlEnum.OperandEnum.Equal,
                    ReorderLevel);
            }
            if (Discontinued != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.Discontinued,
                    sqlEnum.OperandEnum.Equal,
                    Discontinued);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.Discontinued,
                    sqlEnum.OperandEnum.Equal,
                    Discontinued);
            }

            return Items();
        }
        #endregion
        #region public Add, Update and Delete (item)
        /// <summary>
        /// Declared new, so a call through a DataHandler reference reaches the base Add instead of
        /// this product-typed one.
        /// </summary>
        public new Entities.Tables.Products Add(Entities.Tables.Products item)
        {
            return base.Add(item) as Entities.Tables.Products;
        }

        /// <summary>
        /// Returns the base handler's long result unchanged.
        /// </summary>
        public new long Update(Entities.Tables.Products item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Deletes this one item through base.DeleteItem, unlike Delete(), which works from the
        /// current Where.
        /// </summary>
        public new long Delete(Entities.Tables.Products item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Delete by condition: the current Where list is copied onto the base handler before
        /// base.Delete runs. That list includes any conditions left by the last Items filter
        /// overload.
        /// </summary>
        public new long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region Results
        /// <summary>
        /// Returns the same list object that the last Items call stored, so changes a caller makes
        /// to it also appear here.
        /// </summary>
        public List<Entities.Tables.Products> Result { get { return _entities; } }
        #endregion

    } // class Products
} // Namespace Northwind.Business.Tables.dbo
