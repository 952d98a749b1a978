/*
 * Wraps the base DataHandler with a typed API for order rows. Callers build filter, sort, grouping
 * and aggregate criteria through four nested parameter classes keyed by ColumnEnum, then call
 * Items to run them. Each nested class records its criteria in an inner parameter object, and
 * Items copies those inner objects onto the base handler's parameter properties just before
 * querying, so criteria take effect only at that point. Rows read back are cast to the Orders
 * entity and kept for the Result property. Writes go straight to the base handler, except cached
 * adds, which UpdateCache sends together inside one transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;


namespace Northwind.Business.Tables
{
    /// <summary>
    /// Criteria set on Where, OrderBy, GroupBy and Aggregate stay on the instance between calls, so
    /// later queries reuse them unless they are replaced or cleared.
    /// </summary>
    public class Orders : DataHandler
    {
        
        #region Protected Declarations

        /// <summary>
        /// Holds the rows from the most recent Items call. It starts empty, so Result returns an
        /// empty list until a query runs.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Orders> _entities = new List<Northwind.Entities.Tables.dbo.Orders>();

        /// <summary>
        /// Pending entities added by AddToCache; none of them reaches the base handler until
        /// UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #endregion //Protected Declarations
        
        #region Properties

        public CustomWhereParameter Where { get; set; }

        public CustomOrderByParameter OrderBy { get; set; }

        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }

        #endregion //Properties
        
        #region Constructors

        /// <summary>
        /// Both constructors set _dataItem to a fresh Orders entity and create new, empty criteria
        /// objects, so a new instance starts with no filter, order, grouping or aggregate.
        /// </summary>
        public Orders()
            : base()
        {
            _dataItem = new Northwind.Entities.Tables.dbo.Orders();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public Orders(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Copies the transaction returned by the passed handler into _transaction, so
            // operations here use the same transaction object as that handler.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Orders();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        #endregion //Constructors

        #region Enums

        /// <summary>
        /// Enum.GetName turns each member name into the column name string used in criteria, so
        /// every name must match its column exactly; renaming a member changes the column that is
        /// queried. A cast value not defined here makes Enum.GetName return null.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID,
                CustomerID,
                EmployeeID,
                OrderDate,
                RequiredDate,
                ShippedDate,
                ShipVia,
                Freight,
                ShipName,
                ShipAddress,
                ShipCity,
                ShipRegion,
                ShipPostalCode,
                ShipCountry,

        }

        #endregion

        #region Custom Parameters

        /// <summary>
        /// Like the other three custom parameter classes, it inherits its base parameter type, but
        /// Add writes into the inner instance below. Items hands that inner instance to the base
        /// handler, not this object.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// For example, Add(Sum, ColumnEnum.Freight) records the function together with the
            /// column name "Freight".
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        /// <summary>
        /// The four overloads form two pairs: with or without a leading conjunction, and with two
        /// values (valueFrom, valueTo) or with one value.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Passes the column name with valueFrom and valueTo to the inner list's three-argument
            /// overload.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value form without a conjunction; the query methods below use it for the
            /// first condition only.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Two-value form with a conjunction, placed before the column name in the inner list's
            /// call.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Conjunction form the query methods use for every condition after the first, always
            /// with AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// The direction defaults to ascending, so Add(ColumnEnum.OrderDate) records an
            /// ascending sort on "OrderDate".
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                // Records only the column name; a grouping has no direction or value.
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        #endregion //Custom Parameters

        #region Wrapper Methods
        /// <summary>
        /// Only buffers the entity; no database call happens here.
        /// </summary>
        public void AddToCache(Northwind.Entities.Tables.dbo.Orders item)
        {
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// If a base.Add throws, neither EndTransaction nor Clear is reached, and the cached items
        /// stay in the list.
        /// </summary>
        public void UpdateCache()
        {
            // The begin and end calls bracket every cached add, so the whole cache goes through as
            // one transaction.
            this.BeginTransaction();
            foreach (IDataItem item in this._cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            // Clearing comes after the commit, so a later UpdateCache does not add the same
            // entities again.
            this._cacheItemList.Clear();
        }

        /// <summary>
        /// Builds an entity from the fourteen values in ColumnEnum order and adds it; the base
        /// result is cast back to Orders.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Orders Add(Int32 OrderID, String CustomerID, Int32 EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, Int32 ShipVia, Decimal Freight, String ShipName, String ShipAddress, String ShipCity, String ShipRegion, String ShipPostalCode, String ShipCountry)
        {
            return (Northwind.Entities.Tables.dbo.Orders)base.Add(new Northwind.Entities.Tables.dbo.Orders(OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry));
        }

        public List<Northwind.Entities.Tables.dbo.Orders> Items()
        {
            // These four copies are needed because the nested classes only fill their inner
            // objects. Without them, the base query would not see criteria added through Where,
            // OrderBy, GroupBy or Aggregate.
            WhereParameter = this.Where.whereParameter;
            OrderByParameter = this.OrderBy.orderByParameter;
            GroupByParameter = this.GroupBy.groupByParameter;
            AggregateParameter = this.Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if any returned item is not an Orders entity. The
            // new list replaces _entities, which Result exposes.
            _entities = base.Items().Cast<Northwind.Entities.Tables.dbo.Orders>().ToList();
            return _entities;
        }

        public List<Northwind.Entities.Tables.dbo.Orders> Items(int OrderID)
        {
            // Clearing drops any earlier Where criteria, so the count is zero and the single
            // OrderID equality becomes the only filter. Ordering, grouping and aggregate criteria
            // set earlier still apply.
            this.Where.whereParameter.Clear();

            if (this.Where.whereParameter.Count == 0)
                this.Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            else
                this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);

            return this.Items();
        }

        /// <summary>
        /// Query by example: each non-null argument adds an equality condition, in parameter order.
        /// The first condition has no conjunction and each later one is joined with AND. For
        /// example, a CustomerID value and ShipVia 3 give CustomerID = value AND ShipVia = 3. With
        /// every argument null, no condition is added.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Orders> Items(Int32? OrderID, String CustomerID, Int32? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, Int32? ShipVia, Decimal? Freight, String ShipName, String ShipAddress, String ShipCity, String ShipRegion, String ShipPostalCode, String ShipCountry)
        {
            // Earlier Where criteria are dropped, so only this call's arguments filter the rows.
            this.Where.whereParameter.Clear();

            if (OrderID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }

            if (CustomerID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }

            if (EmployeeID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }

            if (OrderDate != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
            }

            if (RequiredDate != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
            }

            if (ShippedDate != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
            }

            if (ShipVia != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
            }

            if (Freight != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
            }

            if (ShipName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
            }

            if (ShipAddress != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
            }

            if (ShipCity != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
            }

            if (ShipRegion != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
            }

            if (ShipPostalCode != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
            }

            if (ShipCountry != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
            }

            // Runs the built conditions through the parameterless Items, which also applies any
            // stored ordering, grouping and aggregate criteria.
            return this.Items();
        }

        /// <summary>
        /// Passes the entity to base.Add and casts the returned item back to Orders.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Orders Add(Northwind.Entities.Tables.dbo.Orders item)
        {
            return (Northwind.Entities.Tables.dbo.Orders)base.Add(item);
        }

        /// <summary>
        /// Returns whatever Int64 base.Update reports for the entity.
        /// </summary>
        public Int64 Update(Northwind.Entities.Tables.dbo.Orders item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Deletes the given entity through base.DeleteItem; the Where criteria play no part here.
        /// </summary>
        public Int64 Delete(Northwind.Entities.Tables.dbo.Orders item)
        {
            return base.DeleteItem(item);
        }

        public Int64 Delete()
        {
            // Only the Where criteria are copied before deleting, so ordering, grouping and
            // aggregate settings are not passed on. Conditions left by an earlier Items overload
            // are still in Where and apply here too.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion //Wrapper Methods

        #region Results

        /// <summary>
        /// Returns the list instance that Items last stored, not a copy, so changes made through it
        /// show in later reads until the next query replaces it.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Orders> Result
        {
            get { return _entities; }
        }
        #endregion
    }
}
