/*
 * Wraps the dbo.CustomerCustomerDemo table on top of DataHandler. Callers describe a query by
 * adding ColumnEnum-based entries to the Where, OrderBy, GroupBy and Aggregate wrappers. Items
 * then copies each wrapper's inner parameter object onto the base handler, runs the select and
 * casts the rows to the entity type. The last select is kept in _entities and exposed through
 * Result. Inserts go straight to the base Add, or are queued with AddToCache and written together
 * by UpdateCache inside one transaction. A second constructor takes another handler's transaction
 * so several table classes can work in it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Northwind.Entities.Tables.dbo;
using System.Linq;
namespace Northwind.Business.Tables.dbo
{    /// <summary>
     /// Represents the dbo.CustomerCustomerDemo table.
     /// </summary>
    public class CustomerCustomerDemo : DataHandler
    {        public enum ColumnEnum
        {
            /// <summary>
            /// Each member's name is turned into the column name with Enum.GetName, so renaming a
            /// member changes the column sent to the base handler.
            /// </summary>
            CustomerID,
            CustomerTypeID,        }
        /// <summary>
        /// Use this property to assign a where condition.
        /// </summary>
        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// Like the other three wrappers, it stores entries in its own internal aggregateParameter
        /// rather than in its inherited state, and Items reads only that inner object.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Between-style entry: only the column name and the two bounds reach the inner Add;
            /// the operand argument is not passed on.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Conjunction form, used for every condition after the first so that they are joined,
            /// for example with AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Keeps the items of the last select.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.CustomerCustomerDemo> _entities = new List<Northwind.Entities.Tables.dbo.CustomerCustomerDemo>();
        /// <summary>
        /// Keeps item collection to be updated in cache.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        /// <summary>
        /// Represents the dbo.CustomerCustomerDemo constructor.
        /// </summary>
        public CustomerCustomerDemo()
        {
            // Both constructors create all four wrappers, so Where, OrderBy, GroupBy and Aggregate
            // start non-null and empty.
            _dataItem = new Northwind.Entities.Tables.dbo.CustomerCustomerDemo();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        /// <summary>
        /// Use this constructor when you want to keep operations in the same transaction.
        /// </summary>
        /// <param name="dataHandler">Keeps DataHandler type.</param>
        public CustomerCustomerDemo(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Takes the other handler's transaction after the base constructor has run, so
            // statements from this instance join it.
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.CustomerCustomerDemo();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Adds new item to cache list.
        /// </summary>
        public void AddToCache(Northwind.Entities.Tables.dbo.CustomerCustomerDemo item)
        {
            // Only queues the item; nothing is written until UpdateCache runs.
            this._cacheItemList.Add(item);
        }
        /// <summary>
        /// Updates cache.
        /// </summary>
        public void UpdateCache()
        {
            // Adds every queued item between BeginTransaction and EndTransaction(true). If an Add
            // throws, neither EndTransaction nor Clear is reached, and the queue keeps all its
            // items.
            this.BeginTransaction();
            foreach (IDataItem item in this._cacheItemList)
            {
                // The loop variable is typed IDataItem, so this binds to the inherited Add rather
                // than to the typed overloads of this class.
                this.Add(item);
            }
            this.EndTransaction(true);
            // Clearing only after the transaction ends means a later UpdateCache does not insert
            // the same items again.
            this._cacheItemList.Clear();
        }
        /// <summary>
        /// Inserts a new dbo.CustomerCustomerDemo record.
        /// </summary>
        /// <param name="CustomerID">System.String value.</param>
        /// <param name="CustomerTypeID">System.String value.</param>
        public Northwind.Entities.Tables.dbo.CustomerCustomerDemo Add(String CustomerID, String CustomerTypeID)
        {
            return (Northwind.Entities.Tables.dbo.CustomerCustomerDemo)base.Add(new Northwind.Entities.Tables.dbo.CustomerCustomerDemo(CustomerID, CustomerTypeID));
        }
        /// <summary>
        /// Represents the dbo.CustomerCustomerDemo select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerCustomerDemo> Items()
        {
            DataHandler dataHandler = this;
            // The wrappers' inner objects are copied onto the base handler on each call, so
            // entries added since the previous select take effect.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if the base returns an item of another type. ToList
            // makes a new list, so lists returned by earlier calls are not changed.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.CustomerCustomerDemo>().ToList<Northwind.Entities.Tables.dbo.CustomerCustomerDemo>();
            return _entities;
        }
        /// <summary>
        /// Represents the dbo.CustomerCustomerDemo customized select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerCustomerDemo> Items(String CustomerID, String CustomerTypeID)
        {
            // Clearing drops any conditions a caller put in Where beforehand, while OrderBy,
            // GroupBy and Aggregate are left as they are and still apply. Null arguments add no
            // condition: Items("A1", null) yields only CustomerID = A1, and with both null Items
            // runs with an empty where parameter.
            Where.whereParameter.Clear();
            if (CustomerID != null)
            {
                // The first non-null argument is added without a conjunction; a later one is
                // joined with AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }
            if (CustomerTypeID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
            }
            return Items();
        }
        /// <summary>
        /// Inserts a new record.
        /// </summary>
        public Northwind.Entities.Tables.dbo.CustomerCustomerDemo Add(Northwind.Entities.Tables.dbo.CustomerCustomerDemo item)
        {
            return (Northwind.Entities.Tables.dbo.CustomerCustomerDemo)base.Add(item);
        }
        /// <summary>
        /// Updates the item.
        /// </summary>
        public long Update(Northwind.Entities.Tables.dbo.CustomerCustomerDemo item)
        {
            return base.Update(item);
        }
        /// <summary>
        /// Deletes the item.
        /// </summary>
        public long Delete(Northwind.Entities.Tables.dbo.CustomerCustomerDemo item)
        {
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes the records.
        /// </summary>
        public long Delete()
        {
            // Only the where parameter is copied before deleting. Where is not cleared here, so
            // conditions left by an earlier Items call still decide which rows go.
            base.WhereParameter = Where.whereParameter;
            return base.Delete();
        }
        /// <summary>
        /// Keeps the result of the last select.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerCustomerDemo> Result
        {
            // Returns the same list instance Items last produced, or the empty list from the field
            // initializer before any select.
            get { return this._entities; }
        }
    }
}
