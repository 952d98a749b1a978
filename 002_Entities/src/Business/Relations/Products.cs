/*
 * Gives typed query and insert access to product records on top of RelationsDataHandler. Callers
 * fill the where, order-by, group-by and aggregate wrappers with ColumnEnum members, and the
 * wrappers turn them into column-name strings stored in inner plain parameter objects. Items()
 * hands those inner objects to the base handler's properties, runs the base query, casts each row
 * to the product entity and keeps the list for Result. The filtered Items overloads rebuild only
 * the where conditions before they delegate to Items(). New entities go to the base Add either one
 * at a time, or are queued by AddToCache and written together by UpdateCache inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{
    public class Products : RelationsDataHandler
    {
        #region Own Codes
        /// <summary>
        /// The wrappers below send member names, not numeric values: Enum.GetName turns
        /// ColumnEnum.UnitPrice into the string "UnitPrice", so renaming a member changes the
        /// column name the query receives.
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
        }
        #endregion
        /// <summary>
        /// Entities queued by AddToCache. Nothing is written for them until UpdateCache, which
        /// empties this list once the transaction has ended.
        /// </summary>
        protected List<Northwind.Entities.Relations.Products> _cacheItemList = new List<Northwind.Entities.Relations.Products>();
        /// <summary>
        /// Holds the list from the latest Items() call for Result, and is null until Items() has
        /// run.
        /// </summary>
        protected List<Northwind.Entities.Relations.Products> _entities = null;

        /// <summary>
        /// Places a blank product entity in the base's _dataItem and creates the four wrappers.
        /// These assignments go to the hiding properties below, so the base-class parameter
        /// properties are set only when Items() copies the inner objects into them.
        /// </summary>
        public Products()
        {
            _dataItem = new Northwind.Entities.Relations.Products();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #region Own Properties
        private CustomWhereParameter _WhereParameter;
        /// <summary>
        /// The new modifier hides the base property. Code holding a Products reference gets the
        /// wrapper, while code holding a RelationsDataHandler reference reaches the base property,
        /// which Items() fills with the wrapper's inner object.
        /// </summary>
        public new CustomWhereParameter WhereParameter { get => _WhereParameter; set => _WhereParameter = value; }
        private CustomOrderByParameter _OrderByParameter;
        public new CustomOrderByParameter OrderByParameter { get => _OrderByParameter; set => _OrderByParameter = value; }
        private CustomGroupByParameter _GroupByParameter;
        public new CustomGroupByParameter GroupByParameter { get => _GroupByParameter; set => _GroupByParameter = value; }
        private CustomAggregateParameter _AggregateParameter;
        public new CustomAggregateParameter AggregateParameter { get => _AggregateParameter; set => _AggregateParameter = value; }
        #endregion

        #region Construct Methods
        #region AddTo Methods
        /// <summary>
        /// Queues only; no database call happens here.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Products item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Writes every queued entity through the base Add between BeginTransaction and
        /// EndTransaction(true), then clears the queue. An empty queue still begins and ends a
        /// transaction with no adds. If an Add throws, EndTransaction and Clear are not reached and
        /// the queue keeps all its items.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion
        /// <summary>
        /// ProductID is not among the arguments. The other nine values build a new entity, which
        /// goes to the base Add. The returned object is cast back, throwing InvalidCastException if
        /// it is of another type.
        /// </summary>
        public Northwind.Entities.Relations.Products Add(string ProductName, long SupplierID, long CategoryID, string QuantityPerUnit, float UnitPrice, long UnitsInStock, long UnitsOnOrder, long ReorderLevel, long Discontinued)
        {
            return (Northwind.Entities.Relations.Products)base.Add(new Northwind.Entities.Relations.Products(ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued));
        }
        public List<Northwind.Entities.Relations.Products> Items()
        {
            // Typing the reference as the base class makes the next four assignments set the
            // hidden base properties, so the query sees the inner plain parameter objects rather
            // than the wrappers.
            RelationsDataHandler _internalHandler = this;
            _internalHandler.WhereParameter = this.WhereParameter.whereParameter;
            _internalHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            _internalHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            _internalHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Runs the base Items() through that reference. Cast throws InvalidCastException if
            // any returned item is not a product entity, and the resulting list is stored in
            // _entities so Result can return it later.
            _entities = _internalHandler.Items().Cast<Northwind.Entities.Relations.Products>().ToList();
            return _entities;
        }
        /// <summary>
        /// Replaces all earlier where conditions with one ProductID equality and runs Items().
        /// Order-by, group-by and aggregate entries from earlier calls are kept.
        /// </summary>
        public List<Northwind.Entities.Relations.Products> Items(long ProductID)
        {
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }
            return this.Items();
        }
        /// <summary>
        /// Builds an equality filter from the non-null arguments only. For example, SupplierID 3
        /// and CategoryID 5 with the rest null gives SupplierID = 3 first, with no conjunction,
        /// then CategoryID = 5 joined by AND. With every argument null, the where list stays empty
        /// and Items() runs with no where conditions.
        /// </summary>
        public List<Northwind.Entities.Relations.Products> Items(long? ProductID, string ProductName, long? SupplierID, long? CategoryID, string QuantityPerUnit, float? UnitPrice, long? UnitsInStock, long? UnitsOnOrder, long? ReorderLevel, long? Discontinued)
        {
            // Clearing first keeps conditions from an earlier call out of this query; only the
            // where list is reset.
            this.WhereParameter.whereParameter.Clear();
            if (ProductID != null)
            {
                // A condition added to an empty list takes no conjunction, and every later one is
                // joined with AND, so the order of these checks fixes the order of the conditions.
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
            }
            if (ProductName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
            if (SupplierID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
                }
            }
            if (CategoryID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }
            if (QuantityPerUnit != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                }
            }
            if (UnitPrice != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
            }
            if (UnitsInStock != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                }
            }
            if (UnitsOnOrder != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
                }
            }
            if (ReorderLevel != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
                }
            }
            if (Discontinued != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                }
            }
            return this.Items();
        }

        /// <summary>
        /// Returns the last Items() result without querying again.
        /// </summary>
        public List<Northwind.Entities.Relations.Products> Result { get => _entities; }
        /// <summary>
        /// Adds a caller-built entity through the base Add and casts the returned object back to
        /// the product entity.
        /// </summary>
        public Northwind.Entities.Relations.Products Add(Northwind.Entities.Relations.Products item)
        {
            return (Northwind.Entities.Relations.Products)base.Add(item);
        }
        #endregion
        #region Classes of WhereParameters, OrderByParameters, GroupByParameters, AggregateParameters
        /// <summary>
        /// Each wrapper derives from its base parameter type but stores its entries in an inner
        /// instance. Items() passes that inner instance to the query, not the wrapper, so only
        /// entries stored in the inner instance take effect.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            #region Add Methods
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Forwards the function together with the column's name.
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Inner list handed to the base query by Items(). The filtered Items overloads clear
            /// it directly before adding conditions.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
            #region Add Methods
            /// <summary>
            /// Range form: forwards the column name with the lower and upper bounds.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            /// <summary>
            /// Range form with a leading conjunction that joins it to the conditions already in the
            /// list.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Used by the filtered Items overloads for every condition after the first, with AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            #endregion
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            #region Add Methods
            /// <summary>
            /// Direction is ascending when the caller omits it.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        #endregion

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            #region Add Methods
            /// <summary>
            /// Adds the column's name to the inner grouping list read by Items().
            /// </summary>
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        #endregion
    }
}
