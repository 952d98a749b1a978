/*
 * Wraps a generic DataHandler base so callers can read, insert, update and delete rows with three
 * columns (ShippedDate, OrderID, Subtotal), naming columns through an enum instead of strings.
 * Callers fill the Where, OrderBy, GroupBy and Aggregate builders and then call Items(). Items()
 * copies each builder's inner parameter onto the base handler, runs the base query, casts the rows
 * to the entity type and keeps them for Result. The filtering Items overload rebuilds the Where
 * builder from its non-null arguments before running the same query. Entities can also be staged
 * with AddToCache and written together by UpdateCache inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Tables
{
    public class Summary_of_Sales_by_Quarter : DataHandler
    {

        #region Constructor

        /// <summary>
        /// Creates fresh builders because Items() and Delete() read Where, OrderBy, GroupBy and
        /// Aggregate without null checks, so each must be non-null when those methods run.
        /// </summary>
        public Summary_of_Sales_by_Quarter()
        {
            _dataItem = new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter();
            //Prepare Where
            Where = new CustomWhereParameter();
            //Prepare OrderBy
            OrderBy = new CustomOrderByParameter();
            //Prepare GroupBy
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Passes the given handler to the base constructor and stores the transaction it returns
        /// in the inherited _transaction field. Apart from that, it builds the same state as the
        /// parameterless constructor.
        /// </summary>
        public Summary_of_Sales_by_Quarter(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter();
            //Prepare Where
            Where = new CustomWhereParameter();
            //Prepare OrderBy
            OrderBy = new CustomOrderByParameter();
            //Prepare GroupBy
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        #region Enums

        /// <summary>
        /// The nested builders turn these members into column-name strings with Enum.GetName, so a
        /// member's name is the text passed on. For example, ColumnEnum.OrderID becomes "OrderID",
        /// and renaming a member changes that string.
        /// </summary>
        public enum ColumnEnum
        {
            ShippedDate = 0,
            OrderID = 1,
            Subtotal = 2,
        }

        #endregion

        #region Fields

        private CustomWhereParameter _where;
        /// <summary>
        /// Items() and Delete() read this builder's inner whereParameter, so assigning a new
        /// builder replaces the filter both of them use.
        /// </summary>
        public CustomWhereParameter Where
        {
            get
            {
                return this._where;
            }
            set
            {
                this._where = value;
            }
        }

        private CustomOrderByParameter _orderBy;
        public CustomOrderByParameter OrderBy
        {
            get
            {
                return this._orderBy;
            }
            set
            {
                this._orderBy = value;
            }
        }

        private CustomGroupByParameter _groupBy;
        public CustomGroupByParameter GroupBy
        {
            get
            {
                return this._groupBy;
            }
            set
            {
                this._groupBy = value;
            }
        }

        private CustomAggregateParameter _aggregate;
        public CustomAggregateParameter Aggregate
        {
            get
            {
                return this._aggregate;
            }
            set
            {
                this._aggregate = value;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the list produced by the most recent Items() call, not a copy, and an empty list
        /// before any call. Entities staged with AddToCache do not appear here.
        /// </summary>
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Result
        {
            get
            {
                return _entities;
            }
        }

        #endregion

        #region Item Properties

        #endregion

        #region Cache

        /// <summary>
        /// Replaced with a new list on every Items() call.
        /// </summary>
        protected List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> _entities = new List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter>();
        /// <summary>
        /// Holds entities from AddToCache until UpdateCache has written them and cleared the list.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Adds the item to the current collection without persisting it into database.
        /// If you want to persist this item to database, call UpdateCache method.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
        {
            // Stored as IDataItem so that UpdateCache can hand each entry to base.Add unchanged.
            _cacheItemList.Add(item as IDataItem);
        }

        /// <summary>
        /// Persists cached items to database.
        /// </summary>
        public void UpdateCache()
        {
            // The list is cleared only after EndTransaction returns. If any base.Add throws,
            // control leaves before Clear and the staged entities stay in the list.
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Adds new item to database.
        /// </summary>
        /// <returns>Returns added item.</returns>
        public Northwind.Entities.Relations.Summary_of_Sales_by_Quarter Add(System.DateTime ShippedDate, int OrderID, decimal Subtotal)
        {
            // Builds the entity from the three values and sends it through the typed Add, which
            // casts the base result back to the entity type.
            Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item = new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter(ShippedDate, OrderID, Subtotal);
            return this.Add(item);
        }

        /// <summary>
        /// Returns all items.
        /// </summary>
        /// <returns>Returns List of Summary_of_Sales_by_Quarter</returns>
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Items()
        {
            // Calling through a DataHandler-typed reference binds to the base Items(), not to this
            // method, so the call below does not recurse.
            DataHandler dh = this;
            // Only the builders' inner parameter objects are handed to the base; whatever they
            // hold at this moment shapes the query.
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if the base returns a row of another type. On
            // success, Result points to the new list.
            _entities = dh.Items().Cast<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter>().ToList();
            return _entities;
        }

        /// <summary>
        /// Returns item collection by given parameter(s)
        /// </summary>
        /// <returns>Returns List of Summary_of_Sales_by_Quarter</returns>
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Items(DateTime? ShippedDate, int? OrderID, decimal? Subtotal)
        {
            // Drops every condition added earlier through Where, so the filter holds only what
            // this call adds. For example, (null, 10248, null) gives the single condition OrderID
            // = 10248. With all three arguments null, no condition is added before the query runs.
            Where.whereParameter.Clear();
            if (ShippedDate != null)
            {
                // The first non-null argument is added without a conjunction and each later one is
                // joined with AND. For example, (d, 10248, null) yields ShippedDate = d, then AND
                // OrderID = 10248.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }
            if (OrderID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            if (Subtotal != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
            }
            return Items();
        }

        /// <summary>
        /// Adds new item to database.
        /// </summary>
        /// <param name="item">Summary_of_Sales_by_Quarter item</param>
        /// <returns>Returns added item.</returns>
        public new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter Add(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
        {
            // Hides the base Add so callers get the entity type back; the cast relies on the base
            // returning the object of that type.
            return (Northwind.Entities.Relations.Summary_of_Sales_by_Quarter)base.Add(item);
        }

        /// <summary>
        /// Updates the entity.
        /// </summary>
        /// <param name="item">Summary_of_Sales_by_Quarter item</param>
        /// <returns>Returns count of affected records.</returns>
        public long Update(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Deletes the entity from database.
        /// </summary>
        /// <param name="item">Summary_of_Sales_by_Quarter item</param>
        /// <returns>Returns count of affected records.</returns>
        public long Delete(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
        {
            // Routes single-entity deletion to the inherited DeleteItem.
            return DeleteItem(item);
        }

        /// <summary>
        /// Deletes from database.
        /// </summary>
        /// <returns>Returns count of affected records.</returns>
        public long Delete()
        {
            // Only the Where filter is copied here; the OrderBy, GroupBy and Aggregate builders
            // play no part in this delete.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #endregion

        #region Result Classes

        /// <summary>
        /// Like the other builders, this one derives from its base parameter type but keeps a
        /// separate inner instance. Items() reads only that inner instance, so entries added
        /// through members inherited from the base type are not passed on.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {

            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(
                sqlEnum.FunctionEnum functionEnum,
                Summary_of_Sales_by_Quarter.ColumnEnum column
            )
            {
                // Records the aggregate function with the column name text taken from the enum.
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), column));
            }
        }

        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Forwards the column name, valueFrom and valueTo to the inner filter; the operand
            /// argument is not passed on.
            /// </summary>
            public void Add(
                Summary_of_Sales_by_Quarter.ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo
            )
            {
                whereParameter.Add(
                    Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), betweenColumn),
                    valueFrom,
                    valueTo
                );
            }

            /// <summary>
            /// Single-value form, used by the filtering Items overload with Equal for the first
            /// condition it adds.
            /// </summary>
            public void Add(
                Summary_of_Sales_by_Quarter.ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value
            )
            {
                whereParameter.Add(
                    Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), column),
                    operand,
                    value
                );
            }

            /// <summary>
            /// Same as the two-value form above, with a leading conjunction; operand is likewise
            /// not forwarded.
            /// </summary>
            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                Summary_of_Sales_by_Quarter.ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo
            )
            {
                whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), betweenColumn),
                    valueFrom,
                    valueTo
                );
            }

            /// <summary>
            /// Conjunction form, used by the filtering Items overload for the second and later
            /// conditions.
            /// </summary>
            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                Summary_of_Sales_by_Quarter.ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value
            )
            {
                whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), column),
                    operand,
                    value
                );
            }
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            public void Add(
                Summary_of_Sales_by_Quarter.ColumnEnum column,
                sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC
            )
            {
                // When no direction is given, the column is sorted ascending through the default
                // parameter.
                orderByParameter.Add(Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(
                Summary_of_Sales_by_Quarter.ColumnEnum column
            )
            {
                // Adds the column name text to the inner grouping list that Items() hands to the
                // base.
                this.groupByParameter.Add(
                    Enum.GetName(typeof(Summary_of_Sales_by_Quarter.ColumnEnum), column)
                );
            }
        }
        #endregion
    }

}
