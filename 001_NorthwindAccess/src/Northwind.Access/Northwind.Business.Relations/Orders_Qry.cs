/*
 * Gives typed query and insert access to Orders_Qry entity rows on top of RelationsDataHandler.
 * Callers choose columns through ColumnEnum. Four nested wrappers turn each member into its name
 * with Enum.GetName and collect where, order-by, group-by and aggregate entries in inner
 * base-typed objects. Items copies those inner objects onto the base handler's own parameter
 * members, runs the base query and keeps the typed list in _entities for Result. The filtering
 * Items overload rebuilds the where list from its non-null arguments before delegating to Items.
 * Inserts go straight to the base Add, or are buffered with AddToCache and written by UpdateCache
 * inside one transaction.
 */
namespace Northwind.Business.Relations {
    using Northwind.Entities.Relations;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The WhereParameter, OrderByParameter, GroupByParameter and AggregateParameter properties
    /// hide the base members of the same names. Code holding this type sees the typed wrappers,
    /// while code holding a RelationsDataHandler reference sees the base objects.
    /// </summary>
    public class Orders_Qry : RelationsDataHandler {
        private CustomWhereParameter _whereParameter;
        private CustomOrderByParameter _orderByParameter;
        private CustomGroupByParameter _groupByParameter;
        private CustomAggregateParameter _aggregateParameter;
        /// <summary>
        /// Holds inserts buffered by AddToCache. It is emptied only after UpdateCache has finished
        /// its whole loop and called EndTransaction.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders_Qry> _cacheItemList = new List<Northwind.Entities.Relations.Orders_Qry>();
        /// <summary>
        /// Holds the list returned by the last Items call. It is null until the first query and is
        /// replaced, not merged, on each call.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders_Qry> _entities = null;

        public CustomWhereParameter WhereParameter { get => this._whereParameter; set => this._whereParameter = value; }
        public CustomOrderByParameter OrderByParameter { get => this._orderByParameter; set => this._orderByParameter = value; }
        public CustomGroupByParameter GroupByParameter { get => this._groupByParameter; set => this._groupByParameter = value; }
        public CustomAggregateParameter AggregateParameter { get => this._aggregateParameter; set => this._aggregateParameter = value; }

        /// <summary>
        /// Sets the base _dataItem to a blank entity of this row type and creates the four
        /// wrappers. Items dereferences each wrapper, so setting one of the properties to null
        /// makes the next Items call throw.
        /// </summary>
        public Orders_Qry() {
            this._dataItem = new Northwind.Entities.Relations.Orders_Qry();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        /// <summary>
        /// Only appends in memory, and nothing reaches the base handler until UpdateCache runs.
        /// Adding the same object twice buffers it twice.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Orders_Qry item) {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Every buffered item goes through base.Add between BeginTransaction and
        /// EndTransaction(true), and then the buffer is cleared. An empty buffer still opens and
        /// ends a transaction. If a base.Add call throws, EndTransaction and Clear are skipped, and
        /// the buffer keeps every item, including those already passed to base.Add.
        /// </summary>
        public void UpdateCache() {
            this.BeginTransaction();
            foreach (Northwind.Entities.Relations.Orders_Qry item in _cacheItemList) {
                base.Add(item);
            }
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        /// <summary>
        /// Member names are sent as text through Enum.GetName, so ColumnEnum.ShipCity becomes
        /// "ShipCity". Renaming a member changes the column name the base handler receives.
        /// </summary>
        public enum ColumnEnum {
            OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CompanyName, Address, City, Region, PostalCode, Country
        }
        /// <summary>
        /// Builds the entity from the values in the order the constructor takes them and hands it
        /// to base.Add. The cast back succeeds only if base.Add returns an Orders_Qry entity. The
        /// dates and numbers are non-nullable here, so each of those columns must be given a value.
        /// </summary>
        public Northwind.Entities.Relations.Orders_Qry Add(int OrderID, string CustomerID, int EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, int ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country) {
            return (Northwind.Entities.Relations.Orders_Qry)base.Add(new Northwind.Entities.Relations.Orders_Qry(OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CompanyName, Address, City, Region, PostalCode, Country));
        }
        public List<Northwind.Entities.Relations.Orders_Qry> Items() {
            // Typed as the base class so that the four assignments and the Items call below bind
            // to RelationsDataHandler's members rather than the same-named members of this class.
            // Through this type the Items call would resolve to this method and recurse.
            RelationsDataHandler dh = this;
            // Passes the inner objects, not the wrappers, so the base query sees exactly the
            // entries added through the wrappers' Add methods. The copy is redone on every call,
            // so entries added between calls are picked up.
            dh.WhereParameter = WhereParameter.whereParameter;
            dh.OrderByParameter = OrderByParameter.orderByParameter;
            dh.GroupByParameter = GroupByParameter.groupByParameter;
            dh.AggregateParameter = AggregateParameter.aggregateParameter;

            // Cast throws InvalidCastException if the base returns any element that is not an
            // Orders_Qry. ToList makes a new list, so the stored result is separate from whatever
            // the base returned.
            _entities = dh.Items().Cast<Northwind.Entities.Relations.Orders_Qry>().ToList();
            return _entities;
        }
        /// <summary>
        /// Replaces any where entries added earlier through WhereParameter with one Equal test per
        /// non-null argument, joined by AND in parameter order; order-by, group-by and aggregate
        /// entries are kept. For example, CustomerID "X" and ShipVia 3 with everything else null
        /// gives CustomerID = "X" AND ShipVia = 3. If every argument is null, the where list stays
        /// empty and Items runs with no conditions. A column cannot be matched against null here,
        /// because a null argument leaves that column out.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders_Qry> Items(int? OrderID, string CustomerID, int? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country) {
            this.WhereParameter.whereParameter.Clear();
            if (OrderID != null) {
                // The Count check picks the form. The first condition added uses the overload
                // without a conjunction, and every later one is prefixed with AND.
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            if (CustomerID != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }
            if (EmployeeID != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
            if (OrderDate != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
                }
            }
            if (RequiredDate != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
                }
            }
            if (ShippedDate != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }
            if (ShipVia != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
                }
            }
            if (Freight != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
                }
            }
            if (ShipName != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
                }
            }
            if (ShipAddress != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
                }
            }
            if (ShipCity != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
                }
            }
            if (ShipRegion != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
                }
            }
            if (ShipPostalCode != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
                }
            }
            if (ShipCountry != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
                }
            }
            if (CompanyName != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
            if (Address != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
            }
            if (City != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
            }
            if (Region != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
            }
            if (PostalCode != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }
            if (Country != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
            }
            // Delegates to the parameterless Items, which pushes the rebuilt where list and the
            // unchanged other parameters to the base.
            return this.Items();
        }

        /// <summary>
        /// Returns the list from the last Items call without querying, or null before any call.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders_Qry> Result { get { return _entities; } }

        /// <summary>
        /// Inserts immediately, unlike AddToCache, and casts the base result back to the entity
        /// type.
        /// </summary>
        public Northwind.Entities.Relations.Orders_Qry Add(Northwind.Entities.Relations.Orders_Qry item) {

            return (Northwind.Entities.Relations.Orders_Qry)base.Add(item);
        }

        /// <summary>
        /// Like the other wrappers below, it derives from the base parameter type but stores its
        /// entries in an inner object. Items passes that inner object to the base, not the
        /// wrapper's own inherited state.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// Forwards the function and the column's name, so a call with ColumnEnum.Freight sends
            /// "Freight".
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column) {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public class CustomWhereParameter : WhereParameter {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// This range form forwards the column name and both bounds to the inner object's range
            /// overload.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            /// <summary>
            /// Same as the range form above, but with a conjunction for joining to entries already
            /// in the list.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }
        public class CustomOrderByParameter : OrderByParameter {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// The direction defaults to ascending. Each call forwards one column name with its
            /// direction.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC) {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public class CustomGroupByParameter : GroupByParameter {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            /// <summary>
            /// Forwards only the column name to the inner group-by object.
            /// </summary>
            public void Add(ColumnEnum column) {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
