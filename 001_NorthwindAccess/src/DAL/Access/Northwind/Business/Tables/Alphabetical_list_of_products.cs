/*
 * Gives typed access to the Alphabetical_list_of_products data on top of the generic DataHandler
 * base. Callers build query conditions through the nested Custom*Parameter wrappers. Each wrapper
 * turns a ColumnEnum value into its column-name string and stores it in an inner base-type
 * parameter object. Items() hands those inner objects to the base handler, runs the query, casts
 * the rows to the entity type and keeps them for Result. Add, Update and both Delete overloads
 * delegate to the base handler, and Delete() first copies the current Where conditions across.
 * AddToCache and UpdateCache collect inserts in memory and write them together inside one
 * BeginTransaction/EndTransaction pair.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
    /// <summary>
    /// Alphabetical list of products
    /// <para>(ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued, CategoryName).</para>
    /// This class handles the static data for the 'Alphabetical_list_of_products'-table
    /// Note: The Alphabetical_list_of_products is a view. Hence insert,update,delete commands are NOT allowed.
    /// </summary>
    public class Alphabetical_list_of_products : DataHandler
    {
        /// <summary>
        /// Member names are used verbatim as column names, because every wrapper calls
        /// Enum.GetName, so ColumnEnum.UnitPrice becomes the string "UnitPrice". Renaming a member
        /// changes the column that queries refer to.
        /// </summary>
        public enum ColumnEnum
        {
            ProductID,
            ProductName,
            SupplierID,
            CategoryID,
            QuantityPerUnit,
            UnitPrice,
            UnitsInStock,
            UnitsOnOrder,
            ReorderLevel,
            Discontinued,
            CategoryName,
        }

        /// <summary>
        /// Typed front end for aggregate columns: the chosen function and the column name are
        /// stored in the inner aggregateParameter, which Items() assigns to the base handler.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// Items() reads this inner instance, not the wrapper object itself, so only entries
            /// added through the typed Add overload reach the query.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// Format: [ColumnName(Alias)] or DataFunction(Column or ColumnName).
            /// ex: Name or Max(Salary) or Count(AccountId) or Sum(Account) etc.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, Alphabetical_list_of_products.ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Every overload converts the column to its name and forwards to the inner whereParameter.
        /// Items(...) uses the overloads without a conjunction for the first condition and the
        /// ConjunctionEnum overloads for every later one.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range form: the column name and both bounds go to the inner parameter's two-value
            /// Add.
            /// </summary>
            public void Add(Alphabetical_list_of_products.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(Alphabetical_list_of_products.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Alphabetical_list_of_products.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Alphabetical_list_of_products.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }
        /// <summary>
        /// Conditions collected here apply to Items() and Delete(). Items(...) with arguments
        /// clears them before adding its own.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Neither Items overload clears this inner list, so each ordering column added stays
            /// in every later query made through this object.
            /// </summary>
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// The direction defaults to ascending when omitted.
            /// </summary>
            public void Add(Alphabetical_list_of_products.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public CustomOrderByParameter OrderBy { get; set; }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(Alphabetical_list_of_products.ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// Holds the rows from the most recent Items() call. Each call replaces it with a new list,
        /// so lists returned earlier are not changed, and Result exposes it.
        /// </summary>
        protected List<Northwind.Entities.Tables.Alphabetical_list_of_products> _entities = new List<Northwind.Entities.Tables.Alphabetical_list_of_products>();
        /// <summary>
        /// Entities queued by AddToCache. Nothing reaches the database until UpdateCache writes
        /// them.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #region Constructors

        /// <summary>
        /// Every constructor must create the four parameter wrappers, since Items() dereferences
        /// all of them. _dataItem gives the base handler an entity of this table's type.
        /// </summary>
        public Alphabetical_list_of_products()
        {
            this._dataItem = new Northwind.Entities.Tables.Alphabetical_list_of_products();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Copies the transaction returned by the given handler's GetTransaction() into
        /// _transaction, in addition to passing the handler to the base constructor.
        /// </summary>
        public Alphabetical_list_of_products(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            this._dataItem = new Northwind.Entities.Tables.Alphabetical_list_of_products();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion
        #region Public Methods

        public void AddToCache(Northwind.Entities.Tables.Alphabetical_list_of_products item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Writes all cached items with base.Add between BeginTransaction and EndTransaction(true),
        /// then empties the cache. If an Add throws, EndTransaction and Clear are skipped and the
        /// items stay queued. With an empty cache only the two transaction calls run.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();

            foreach (IDataItem item in _cacheItemList)
                base.Add(item);

            EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Adds a new entry to the 'Alphabetical_list_of_products'-table. 
        /// <para>(ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued, CategoryName).</para>
        /// </summary>
        public Northwind.Entities.Tables.Alphabetical_list_of_products Add(int ProductID, string ProductName, int SupplierID, int CategoryID, string QuantityPerUnit, decimal UnitPrice, short UnitsInStock, short UnitsOnOrder, short ReorderLevel, bool Discontinued, string CategoryName)
        {
            // The arguments go to the entity constructor in column order, and the result of
            // Add(item) is returned.
            Northwind.Entities.Tables.Alphabetical_list_of_products result = Add(new Northwind.Entities.Tables.Alphabetical_list_of_products(ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued, CategoryName));
            
            return result;
        }

        /// <summary>
        /// The typed wrappers' inner parameter objects are assigned to the base handler on every
        /// call, so conditions changed since construction or since the last query take effect. Cast
        /// throws if the base returns an item of another type.
        /// </summary>
        public List<Northwind.Entities.Tables.Alphabetical_list_of_products> Items()
        {
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Alphabetical_list_of_products>().ToList();
            
            return _entities;
        }

        /// <summary>
        /// Query by example: each non-null argument adds an Equal condition on its column, and null
        /// means no filter on that column. For ProductID 5 and CategoryName "Beverages", with the
        /// rest null, the list gets ProductID Equal 5 followed by AND CategoryName Equal
        /// "Beverages". With all arguments null there are no Where conditions. OrderBy, GroupBy and
        /// Aggregate entries are kept as they were.
        /// </summary>
        public List<Northwind.Entities.Tables.Alphabetical_list_of_products> Items(int? ProductID, string ProductName, int? SupplierID, int? CategoryID, string QuantityPerUnit, decimal? UnitPrice, Int16? UnitsInStock, Int16? UnitsOnOrder, Int16? ReorderLevel, bool? Discontinued, string CategoryName)
        {
            // Clearing first discards conditions from earlier calls or set directly on Where, so
            // only this call's arguments filter the result.
            Where.whereParameter.Clear();

            if (ProductID != null)
            {
                // The Count check decides the form: the first condition added goes in without a
                // conjunction, and every later column is joined with AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
            }
            if (ProductName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
            if (SupplierID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
                }
            }
            if (CategoryID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }
            if (QuantityPerUnit != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                }
            }
            if (UnitPrice != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
            }
            if (UnitsInStock != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                }
            }
            if (UnitsOnOrder != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
                }
            }
            if (ReorderLevel != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
                }
            }
            // A false value still adds a condition (Discontinued Equal false). Only null skips the
            // column.
            if (Discontinued != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                }
            }
            if (CategoryName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Alphabetical_list_of_products.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }
            return Items();
        }

        /// <summary>
        /// Adds a new entry to the 'Alphabetical_list_of_products'-table. 
        /// <para>(ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued, CategoryName).</para>
        /// </summary>
        /// <param name="item">Specifies the Northwind.Entities.Tables.Alphabetical_list_of_products</param>
        public Northwind.Entities.Tables.Alphabetical_list_of_products Add(Northwind.Entities.Tables.Alphabetical_list_of_products item)
        {
            // The cast restores the concrete entity type from the result of base.Add. It throws if
            // the base returns another type.
            Northwind.Entities.Tables.Alphabetical_list_of_products result = (Northwind.Entities.Tables.Alphabetical_list_of_products)base.Add(item);

            return result;
        }

        /// <summary>
        /// Updates the 'Alphabetical_list_of_products'-table. Note: The Alphabetical_list_of_products is a view. Hence insert,update,delete commands are NOT allowed.
        /// </summary>
        /// <param name="item">The Northwind.Entities.Tables.Alphabetical_list_of_products</param>
        public long Update(Northwind.Entities.Tables.Alphabetical_list_of_products item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Deletes the 'Alphabetical_list_of_products'-table according to the current conditions set on the object.
        /// </summary>
        /// <param name="item">The Northwind.Entities.Tables.Alphabetical_list_of_products</param>
        public long Delete(Northwind.Entities.Tables.Alphabetical_list_of_products item)
        {
            // Works on the given item through DeleteItem and ignores the Where conditions, unlike
            // Delete().
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes the 'Alphabetical_list_of_products'-table according to the current conditions set on the object.
        /// </summary>
        public long Delete()
        {
            // This copy must come before base.Delete so that the typed conditions on Where are
            // applied. Without it the base would use whatever WhereParameter was assigned last,
            // for example by an earlier Items() call.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// Returns the list from the last Items() call. If none has run yet, it returns the empty
        /// list created at construction.
        /// </summary>
        public List<Northwind.Entities.Tables.Alphabetical_list_of_products> Result
        {
            get { return _entities; }
        }
        #endregion
    }
}
