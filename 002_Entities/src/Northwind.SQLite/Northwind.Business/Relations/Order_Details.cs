/*
 * Wraps the generic relations data handler for order-detail rows so callers filter, sort, group
 * and aggregate by a typed column enum instead of column-name strings. Each nested
 * Custom*Parameter class turns a ColumnEnum value into its member name and records it in an inner
 * plain parameter object. Items() then installs those inner objects on the base handler, runs its
 * query and keeps the typed list for Result. The keyed and nullable Items overloads rebuild only
 * the WHERE list before delegating to Items(), so sort, grouping and aggregate settings carry over
 * between calls. Rows are inserted one at a time through Add, or queued with AddToCache and
 * written together by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
using Northwind.Entities.Views;
using System.Data;

namespace Northwind.Business.Relations
{
    public class Order_Details : RelationsDataHandler
    {
        /// <summary>
        /// Member names are what Enum.GetName hands to the inner parameter objects, so each must
        /// match a column name: ColumnEnum.UnitPrice becomes the string "UnitPrice". An undefined
        /// cast value such as (ColumnEnum)9 has no name, and GetName returns null for it.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID = 0,
            ProductID = 1,
            UnitPrice = 2,
            Quantity = 3,
            Discount = 4
        }
        #region constructors
        /// <summary>
        /// Binds the base handler to an empty order-detail entity and creates all four parameter
        /// wrappers. Items() dereferences each wrapper, so setting any of them to null through its
        /// property makes Items() throw NullReferenceException.
        /// </summary>
        public Order_Details() : base()
        {
            this._dataItem = new Northwind.Entities.Relations.Order_Details();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #endregion
        #region cache

        /// <summary>
        /// Rows queued by AddToCache; none of them is written until UpdateCache runs.
        /// </summary>
        protected List<Northwind.Entities.Relations.Order_Details> _cacheItemList = new List<Northwind.Entities.Relations.Order_Details>();
        public void AddToCache(Northwind.Entities.Relations.Order_Details item)
        {
            this._cacheItemList.Add(item);
        }
        /// <summary>
        /// Writes every queued row through base.Add inside one BeginTransaction/EndTransaction
        /// bracket, then empties the queue. If an Add throws, neither EndTransaction nor Clear is
        /// reached, so the queued rows stay in the list.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach(var item in this._cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            // Clearing after the bracket keeps a second UpdateCache call from adding the same rows
            // again.
            this._cacheItemList.Clear();
        }
        #endregion
        /// <summary>
        /// Last list built by Items(). It stays null until the first query and is exposed unchanged
        /// through Result.
        /// </summary>
        protected List<Northwind.Entities.Relations.Order_Details> _entities = null;
        #region CustomParameter
        private CustomWhereParameter _WhereParameter = null;
        /// <summary>
        /// Callers add conditions here, while Items() passes the wrapped inner object, not this
        /// wrapper, to the base handler.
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
        /// Derives from AggregateParameter, but each entry goes to the inner instance rather than
        /// to this object's inherited state, because only the inner one is handed to the base in
        /// Items().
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
        /// Every overload forwards to the inner whereParameter with the column's enum name. The
        /// Items overloads below use the conjunction-free form for the first condition and the AND
        /// form for later ones.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            #region Operand (sqlEnum.ConjunctionEnum.AND);
            /// <summary>
            /// Range form: forwards the column name with both bounds, so (ColumnEnum.Quantity,
            /// operand, 10, 20) records "Quantity" with 10 and 20.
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
            internal WhereParameter whereParameter = new WhereParameter();
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Direction defaults to ascending when omitted.
            /// </summary>
            public new void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column),
                    direction);
            }
            internal OrderByParameter orderByParameter = new OrderByParameter();
        }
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
        /// Builds a new entity from the three value columns and inserts it at once through the base
        /// handler, bypassing the cache queue. The cast throws InvalidCastException if the base
        /// returns any other type.
        /// </summary>
        public Northwind.Entities.Relations.Order_Details Add(
            System.Single UnitPrice, System.Int64 Quantity, System.Single Discount)
        {
            return (Northwind.Entities.Relations.Order_Details)base.Add(
                new Northwind.Entities.Relations.Order_Details(UnitPrice, Quantity, Discount));
        }
        /// <summary>
        /// Copies the four inner parameter objects onto the base handler, runs its query and stores
        /// the cast list in _entities for Result.
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details> Items()
        {
            // mdh is this same object, but because it is typed as the base class, the assignments
            // below reach the base class's own parameter members rather than the same-named
            // properties declared here.
            RelationsDataHandler mdh = this;
            mdh.WhereParameter = this.WhereParameter.whereParameter;
            mdh.OrderByParameter = this.OrderByParameter.orderByParameter;
            mdh.GroupByParameter = this.GroupByParameter.groupByParameter;
            mdh.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Cast throws InvalidCastException on the first row that is not an order-detail
            // entity. ToList materializes the rows, so Result keeps them after the query.
            this._entities = mdh.Items().Cast<Northwind.Entities.Relations.Order_Details>().ToList();
            return this._entities;
        }
        /// <summary>
        /// Looks up by the two key columns: for Items(10248, 11) the list becomes OrderID = 10248
        /// AND ProductID = 11 before Items() runs.
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details> Items(
            System.Int64 OrderID, System.Int64 ProductID)
        {
            // Only the WHERE list is reset; order-by, group-by and aggregate entries added earlier
            // still apply.
            this.WhereParameter.whereParameter.Clear();
            
            // Right after Clear the first condition takes the conjunction-free overload. The
            // second test then sees a non-empty list and joins ProductID with AND.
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

            
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(
                    ColumnEnum.ProductID,
                    sqlEnum.OperandEnum.Equal,
                    ProductID
                );
            }
            else
            {
                this.WhereParameter.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.ProductID,
                    sqlEnum.OperandEnum.Equal,
                    ProductID
                );
            }
            
            return Items();
        }

        /// <summary>
        /// Filters by equality on each non-null argument and skips null ones. Items(null, 11, null,
        /// 5, null) yields ProductID = 11 AND Quantity = 5, and all-null arguments leave the list
        /// empty.
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details> Items(
            System.Int64? OrderID, System.Int64? ProductID, System.Single? UnitPrice, System.Int64? Quantity, System.Single? Discount)
        {
            this.WhereParameter.whereParameter.Clear();
            

// A non-null nullable boxes to its underlying value when passed as object, so the inner parameter
// receives a long or float, not a Nullable.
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

            if(ProductID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.ProductID,
                        sqlEnum.OperandEnum.Equal,
                        ProductID
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.ProductID,
                        sqlEnum.OperandEnum.Equal,
                        ProductID
                    );
                }
            }

            if(UnitPrice != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.UnitPrice,
                        sqlEnum.OperandEnum.Equal,
                        UnitPrice
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.UnitPrice,
                        sqlEnum.OperandEnum.Equal,
                        UnitPrice
                    );
                }
            }

            if(Quantity != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.Quantity,
                        sqlEnum.OperandEnum.Equal,
                        Quantity
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.Quantity,
                        sqlEnum.OperandEnum.Equal,
                        Quantity
                    );
                }
            }

            if(Discount != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(
                        ColumnEnum.Discount,
                        sqlEnum.OperandEnum.Equal,
                        Discount
                    );
                }
                else
                {
                    this.WhereParameter.Add(
                        sqlEnum.ConjunctionEnum.AND,
                        ColumnEnum.Discount,
                        sqlEnum.OperandEnum.Equal,
                        Discount
                    );
                }
            }

            return Items();
        }
        /// <summary>
        /// Returns the list from the last Items() call without querying again; it is null before
        /// the first call.
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details> Result 
        {
            get { return this._entities; }
        }
        /// <summary>
        /// Hides the base Add so callers get the entity type back without casting.
        /// </summary>
        public new Northwind.Entities.Relations.Order_Details Add(Northwind.Entities.Relations.Order_Details item)
        {
            return (Northwind.Entities.Relations.Order_Details)base.Add(item);
        }

        #endregion
    }
}
