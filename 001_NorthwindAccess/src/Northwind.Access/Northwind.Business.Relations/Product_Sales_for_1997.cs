/*
 * Gives typed query and insert access to Product_Sales_for_1997 rows, with three columns, on top
 * of RelationsDataHandler. Nested wrappers turn ColumnEnum members into names for where, order-by,
 * group-by and aggregate entries. Items copies the wrappers' inner objects onto the base handler,
 * runs the base query and keeps the typed list for Result. Inserts go through base.Add either at
 * once or from a buffer that UpdateCache writes inside one transaction.
 */
namespace Northwind.Business.Relations {
    using Northwind.Entities.Relations;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The four parameter properties hide the base members of the same names. A
    /// RelationsDataHandler reference therefore reaches the base objects, not these wrappers.
    /// </summary>
    public class Product_Sales_for_1997 : RelationsDataHandler {
        private CustomWhereParameter _whereParameter;
        private CustomOrderByParameter _orderByParameter;
        private CustomGroupByParameter _groupByParameter;
        private CustomAggregateParameter _aggregateParameter;
        protected List<Northwind.Entities.Relations.Product_Sales_for_1997> _cacheItemList = new List<Northwind.Entities.Relations.Product_Sales_for_1997>();
        /// <summary>
        /// Holds the list from the last Items call. It is null until the first one.
        /// </summary>
        protected List<Northwind.Entities.Relations.Product_Sales_for_1997> _entities = null;

        public CustomWhereParameter WhereParameter { get => this._whereParameter; set => this._whereParameter = value; }
        public CustomOrderByParameter OrderByParameter { get => this._orderByParameter; set => this._orderByParameter = value; }
        public CustomGroupByParameter GroupByParameter { get => this._groupByParameter; set => this._groupByParameter = value; }
        public CustomAggregateParameter AggregateParameter { get => this._aggregateParameter; set => this._aggregateParameter = value; }

        public Product_Sales_for_1997() {
            this._dataItem = new Northwind.Entities.Relations.Product_Sales_for_1997();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Relations.Product_Sales_for_1997 item) {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Writes the buffered items through base.Add inside one transaction and then clears the
        /// buffer. If any Add throws, the buffer is not cleared.
        /// </summary>
        public void UpdateCache() {
            this.BeginTransaction();
            foreach (Northwind.Entities.Relations.Product_Sales_for_1997 item in _cacheItemList) {
                base.Add(item);
            }
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        /// <summary>
        /// Enum.GetName turns each member into the column name sent to the base, so
        /// ColumnEnum.ProductSales becomes "ProductSales".
        /// </summary>
        public enum ColumnEnum {
            CategoryName, ProductName, ProductSales
        }
        /// <summary>
        /// Builds the entity and inserts it at once. The cast back assumes base.Add returns this
        /// entity type.
        /// </summary>
        public Northwind.Entities.Relations.Product_Sales_for_1997 Add(string CategoryName, string ProductName, decimal ProductSales) {
            return (Northwind.Entities.Relations.Product_Sales_for_1997)base.Add(new Northwind.Entities.Relations.Product_Sales_for_1997(CategoryName, ProductName, ProductSales));
        }
        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items() {
            // The base-typed reference makes the assignments and the Items call bind to
            // RelationsDataHandler's members. Otherwise the Items call would recurse into this
            // method.
            RelationsDataHandler dh = this;
            dh.WhereParameter = WhereParameter.whereParameter;
            dh.OrderByParameter = OrderByParameter.orderByParameter;
            dh.GroupByParameter = GroupByParameter.groupByParameter;
            dh.AggregateParameter = AggregateParameter.aggregateParameter;

            // Cast throws if any returned element is not a Product_Sales_for_1997, and ToList
            // stores a new list.
            _entities = dh.Items().Cast<Northwind.Entities.Relations.Product_Sales_for_1997>().ToList();
            return _entities;
        }
        /// <summary>
        /// Clears the where list, then adds an Equal test for each non-null argument, joining the
        /// second and later tests with AND. For example, CategoryName "A" and ProductSales 10 give
        /// CategoryName = "A" AND ProductSales = 10. If every argument is null, the query runs with
        /// no where conditions.
        /// </summary>
        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items(string CategoryName, string ProductName, decimal? ProductSales) {
            this.WhereParameter.whereParameter.Clear();
            if (CategoryName != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }
            if (ProductName != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
            if (ProductSales != null) {
                if (this.WhereParameter.whereParameter.Count == 0) {
                    this.WhereParameter.Add(ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
                else {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
            }
            return this.Items();
        }

        /// <summary>
        /// Returns the last query result without querying again.
        /// </summary>
        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Result { get { return _entities; } }

        public Northwind.Entities.Relations.Product_Sales_for_1997 Add(Northwind.Entities.Relations.Product_Sales_for_1997 item) {

            return (Northwind.Entities.Relations.Product_Sales_for_1997)base.Add(item);
        }

        /// <summary>
        /// Each wrapper keeps its entries in an inner object, and Items passes that inner object,
        /// not the wrapper itself, to the base handler.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column) {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public class CustomWhereParameter : WhereParameter {
            internal WhereParameter whereParameter = new WhereParameter();

            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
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
            /// The direction defaults to ascending, and only the column name and direction are
            /// forwarded.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC) {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public class CustomGroupByParameter : GroupByParameter {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column) {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
