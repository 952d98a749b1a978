/*
 * Gives callers a typed front end over the generic relations data handler for order rows. Filters,
 * sort keys, grouping and aggregates name columns through ColumnEnum, and those names are turned
 * into member-name strings before they reach the base handler. The nested wrapper classes keep
 * each entry in an inner plain parameter object. Items() installs those inner objects on the base,
 * runs the query and keeps the typed list for Result. The single-key and fourteen-argument Items
 * overloads rebuild the WHERE list from scratch and then call Items(), leaving the other parameter
 * kinds as they were. Inserts go straight through Add, or are queued with AddToCache and flushed
 * inside one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
using Northwind.Entities.Views;
using System.Data;

namespace Northwind.Business.Relations
{
    public class Orders : RelationsDataHandler
    {
        /// <summary>
        /// Fourteen members numbered 0 to 13 in declaration order. Only their names matter
        /// downstream, since every wrapper passes Enum.GetName(typeof(ColumnEnum), column);
        /// ColumnEnum.ShipPostalCode reaches the base as "ShipPostalCode". Renaming a member
        /// changes the column a query targets, and a cast such as (ColumnEnum)14 has no name, so
        /// GetName returns null.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID = 0,
            CustomerID = 1,
            EmployeeID = 2,
            OrderDate = 3,
            RequiredDate = 4,
            ShippedDate = 5,
            ShipVia = 6,
            Freight = 7,
            ShipName = 8,
            ShipAddress = 9,
            ShipCity = 10,
            ShipRegion = 11,
            ShipPostalCode = 12,
            ShipCountry = 13
        }
        #region constructors
        /// <summary>
        /// Points the base handler at an empty order entity and creates the four wrappers that
        /// Items() later unwraps. None of the wrapper properties may be null when Items() runs, or
        /// reading .whereParameter and its siblings throws.
        /// </summary>
        public Orders() : base()
        {
            this._dataItem = new Northwind.Entities.Relations.Orders();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #endregion
        #region cache

        /// <summary>
        /// Pending orders for the next UpdateCache. AddToCache only appends, so adding the same
        /// instance twice queues it twice.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders> _cacheItemList = new List<Northwind.Entities.Relations.Orders>();
        public void AddToCache(Northwind.Entities.Relations.Orders item)
        {
            this._cacheItemList.Add(item);
        }
        /// <summary>
        /// Opens a transaction, inserts each queued order through base.Add in list order, closes
        /// the transaction with true and then empties the queue. With an empty queue the
        /// transaction is still opened and closed. An exception from any Add skips both
        /// EndTransaction and Clear, leaving every queued order in place.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach(var item in this._cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            this._cacheItemList.Clear();
        }
        #endregion
        /// <summary>
        /// Snapshot of the most recent query. Each Items() call replaces it rather than appending
        /// to it.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders> _entities = null;
        #region CustomParameter
        private CustomWhereParameter _WhereParameter = null;
        /// <summary>
        /// Hides the base member of the same name. A base-typed reference still sees the base
        /// member, and Items() relies on that to install the inner parameter object on the base.
        /// </summary>
        public CustomWhereParameter WhereParameter
        {
            get { return _WhereParameter; }
            set { _WhereParameter = value; }
        }
        private CustomOrderByParameter _OrderByParameter = null;
        public CustomOrderByParameter OrderByParameter
        {
            get { return _OrderByParameter; }
            set { _OrderByParameter = value; }
        }
        private CustomGroupByParameter _GroupByParameter = null;
        public CustomGroupByParameter GroupByParameter
        {
            get { return _GroupByParameter; }
            set { _GroupByParameter = value; }
        }
        private CustomAggregateParameter _AggregateParameter = null;
        public CustomAggregateParameter AggregateParameter
        {
            get { return _AggregateParameter; }
            set { _AggregateParameter = value; }
        }

        #endregion
        #region nested custom parameter classes

        /// <summary>
        /// Derives from AggregateParameter so it fits where one is expected, but entries go to the
        /// inner aggregateParameter, which is the instance Items() passes on.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            public new void Add(
                sqlEnum.FunctionEnum functionEnum,
                ColumnEnum column)
            {
                this.aggregateParameter.Add(
                    functionEnum,
                    Enum.GetName(typeof(ColumnEnum), column));
            }
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        /// <summary>
        /// All four overloads convert the column to its enum name and forward to the inner
        /// whereParameter. When a conjunction is given it is forwarded as is, so
        /// ConjunctionEnum.AND joins the new condition to those already recorded.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            #region Operand (sqlEnum.ConjunctionEnum.AND);
            /// <summary>
            /// Range form: forwards the column name and both bounds, so (ColumnEnum.Freight,
            /// operand, 10f, 50f) records "Freight" with 10 and 50.
            /// </summary>
            public void Add(
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), betweenColumn),
                    valueFrom,
                    valueTo);
            }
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
            #endregion
            #region with Conjunction
            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(ColumnEnum), betweenColumn),
                    valueFrom,
                    valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, 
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
            #endregion
            /// <summary>
            /// Holds the conditions that are actually queried. Clear and Count in the Items
            /// overloads act on this instance, not on the wrapper.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>
        /// Sort keys are recorded by column name in the inner orderByParameter, which Items() hands
        /// to the base.
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Omitting direction gives ASC.
            /// </summary>
            public new void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column),
                    direction);
            }
            internal OrderByParameter orderByParameter = new OrderByParameter();
        }
        /// <summary>
        /// Group columns are recorded by name in the inner groupByParameter, and only that inner
        /// object reaches the base.
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            public new void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column));
            }
            internal GroupByParameter groupByParameter = new GroupByParameter();
        }

        #endregion
        #region custom items
        /// <summary>
        /// Builds an order from every column except OrderID and inserts it immediately through the
        /// base, bypassing the cache queue. The three dates are plain DateTime, so each must be
        /// supplied. The base result is cast back to the order entity.
        /// </summary>
        public Northwind.Entities.Relations.Orders Add(
            System.String CustomerID, System.Int64 EmployeeID, System.DateTime OrderDate, System.DateTime RequiredDate, System.DateTime ShippedDate, System.Int64 ShipVia, System.Single Freight, System.String ShipName, System.String ShipAddress, System.String ShipCity, System.String ShipRegion, System.String ShipPostalCode, System.String ShipCountry)
        {
            return (Northwind.Entities.Relations.Orders)base.Add(
                new Northwind.Entities.Relations.Orders(CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry));
        }
        /// <summary>
        /// Installs the inner WHERE, ORDER BY, GROUP BY and aggregate objects on the base handler,
        /// runs the base query, casts every returned row to the order entity and keeps the list in
        /// _entities.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Items()
        {
            // mdh refers to this same object. Its base-class type makes the following assignments
            // reach the base handler's members, which the same-named properties here hide.
            RelationsDataHandler mdh = this;
            mdh.WhereParameter = this.WhereParameter.whereParameter;
            mdh.OrderByParameter = this.OrderByParameter.orderByParameter;
            mdh.GroupByParameter = this.GroupByParameter.groupByParameter;
            mdh.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // ToList copies the rows into a new list, so Result keeps returning it until the next
            // Items() call.
            this._entities = mdh.Items().Cast<Northwind.Entities.Relations.Orders>().ToList();
            return this._entities;
        }
        /// <summary>
        /// Single-key lookup: Items(10248) drops any earlier conditions and queries OrderID = 10248
        /// alone.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Items(
            System.Int64 OrderID)
        {
            this.WhereParameter.whereParameter.Clear();
            
            // The list has just been cleared, so the conjunction-free branch records the lone
            // condition.
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(
                    ColumnEnum.OrderID,
                    sqlEnum.OperandEnum.Equal,
                    OrderID
                );
            }
            else
            {
                this.WhereParameter.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.OrderID,
                    sqlEnum.OperandEnum.Equal,
                    OrderID
                );
            }

            return Items();
        }

        /// <summary>
        /// Query by example over all fourteen columns. Each argument that is not null adds Column =
        /// value, joined with AND after the first, and null arguments are left out. Items(null,
        /// "C1", 5, and the rest null) produces CustomerID = "C1" AND EmployeeID = 5.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Items(
            System.Int64? OrderID, System.String CustomerID, System.Int64? EmployeeID, System.DateTime? OrderDate, System.DateTime? RequiredDate, System.DateTime? ShippedDate, System.Int64? ShipVia, System.Single? Freight, System.String ShipName, System.String ShipAddress, System.String ShipCity, System.String ShipRegion, System.String ShipPostalCode, System.String ShipCountry)
        {
            // Only the conditions are reset; sort, grouping and aggregates from earlier calls stay
            // in effect.
            this.WhereParameter.whereParameter.Clear();
            

// The Count test in every block makes the first non-null argument in parameter order the head
// condition, and each later one takes the AND overload.
if(OrderID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.OrderID,
                        sqlEnum.OperandEnum.Equal,
                        OrderID
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.OrderID,
                        sqlEnum.OperandEnum.Equal,
                        OrderID
                    );
                }
            }

            // String filters test for null only, so an empty string is not skipped and is still
            // compared with Equal like any other value.
            if(CustomerID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.CustomerID,
                        sqlEnum.OperandEnum.Equal,
                        CustomerID
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.CustomerID,
                        sqlEnum.OperandEnum.Equal,
                        CustomerID
                    );
                }
            }

            if(EmployeeID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.EmployeeID,
                        sqlEnum.OperandEnum.Equal,
                        EmployeeID
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.EmployeeID,
                        sqlEnum.OperandEnum.Equal,
                        EmployeeID
                    );
                }
            }

            // A non-null DateTime? boxes to DateTime when passed as object, so the inner parameter
            // receives the date itself.
            if(OrderDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.OrderDate,
                        sqlEnum.OperandEnum.Equal,
                        OrderDate
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.OrderDate,
                        sqlEnum.OperandEnum.Equal,
                        OrderDate
                    );
                }
            }

            if(RequiredDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.RequiredDate,
                        sqlEnum.OperandEnum.Equal,
                        RequiredDate
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.RequiredDate,
                        sqlEnum.OperandEnum.Equal,
                        RequiredDate
                    );
                }
            }

            if(ShippedDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShippedDate,
                        sqlEnum.OperandEnum.Equal,
                        ShippedDate
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShippedDate,
                        sqlEnum.OperandEnum.Equal,
                        ShippedDate
                    );
                }
            }

            // ShipVia and EmployeeID are Int64? here, matching the long values taken by the
            // field-list Add.
            if(ShipVia != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipVia,
                        sqlEnum.OperandEnum.Equal,
                        ShipVia
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipVia,
                        sqlEnum.OperandEnum.Equal,
                        ShipVia
                    );
                }
            }

            if(Freight != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.Freight,
                        sqlEnum.OperandEnum.Equal,
                        Freight
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.Freight,
                        sqlEnum.OperandEnum.Equal,
                        Freight
                    );
                }
            }

            if(ShipName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipName,
                        sqlEnum.OperandEnum.Equal,
                        ShipName
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipName,
                        sqlEnum.OperandEnum.Equal,
                        ShipName
                    );
                }
            }

            if(ShipAddress != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipAddress,
                        sqlEnum.OperandEnum.Equal,
                        ShipAddress
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipAddress,
                        sqlEnum.OperandEnum.Equal,
                        ShipAddress
                    );
                }
            }

            if(ShipCity != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipCity,
                        sqlEnum.OperandEnum.Equal,
                        ShipCity
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipCity,
                        sqlEnum.OperandEnum.Equal,
                        ShipCity
                    );
                }
            }

            if(ShipRegion != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipRegion,
                        sqlEnum.OperandEnum.Equal,
                        ShipRegion
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipRegion,
                        sqlEnum.OperandEnum.Equal,
                        ShipRegion
                    );
                }
            }

            if(ShipPostalCode != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipPostalCode,
                        sqlEnum.OperandEnum.Equal,
                        ShipPostalCode
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipPostalCode,
                        sqlEnum.OperandEnum.Equal,
                        ShipPostalCode
                    );
                }
            }

            // If every argument is null, no block adds anything and the WHERE list is still empty
            // when Items() runs.
            if(ShipCountry != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ShipCountry,
                        sqlEnum.OperandEnum.Equal,
                        ShipCountry
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ShipCountry,
                        sqlEnum.OperandEnum.Equal,
                        ShipCountry
                    );
                }
            }

            return Items();
        }
        /// <summary>
        /// Returns the cached list without querying; it is null until Items() has run once.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Result 
        {
            get { return this._entities; }
        }
        /// <summary>
        /// Hides the base Add so callers get the order type back. UpdateCache and the field-list
        /// Add call base.Add directly instead of this method.
        /// </summary>
        public new Northwind.Entities.Relations.Orders Add(Northwind.Entities.Relations.Orders item)
        {
            return (Northwind.Entities.Relations.Orders)base.Add(item);
        }

        #endregion
    }
}
