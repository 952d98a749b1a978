/*
 * Wraps a query over rows of CategoryName, ProductName and ProductSales as a typed handler on top
 * of DataHandler. The nested Custom*Parameter classes turn ColumnEnum members into column names
 * and store conditions in inner parameter objects. Items() passes those objects to the base
 * handler and keeps the cast rows for Result, while Items with three arguments first rebuilds the
 * where conditions as equality tests joined by AND. Add, Update, Delete and the
 * AddToCache/UpdateCache batch forward to the base class.
 */
namespace Northwind.Business.Tables
{
    // ReSharper disable RedundantUsingDirective

    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using Northwind;
    using Northwind.Entities.Tables;
    

    /// <summary>
    /// DataHandler for Product_Sales_for_1997
    /// </summary>
    public class Product_Sales_for_1997 : DataHandler
    {
        // Properties

        /// <summary>
        /// where-Clause Accessor object
        /// </summary>
        private CustomWhereParameter _where;
        /// <summary>
        /// Items() and Delete() read Where.whereParameter, so this property must not be null when
        /// they run; replacing it drops all earlier conditions.
        /// </summary>
        public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
        private CustomOrderByParameter _orderBy;
        public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
        private CustomGroupByParameter _groupBy;
        public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
        private CustomAggregateParameter _aggregate;
        public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }

        /// <summary>
        /// Rows from the latest Items() call; an empty list before the first call.
        /// </summary>
        protected List<Northwind.Entities.Relations.Product_Sales_for_1997> _entities = new List<Northwind.Entities.Relations.Product_Sales_for_1997>();
        /// <summary>
        /// Queue that UpdateCache hands to the base handler and then clears.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        /// <summary>
        /// Typed Add methods write into the internal inner instance, and only that instance is
        /// passed to the base handler.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // The column goes in as its member name, e.g. ColumnEnum.ProductSales becomes
                // "ProductSales".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Range form: forwards the column name with valueFrom and valueTo, with no
            /// conjunction.
            /// </summary>
            public void Add(Product_Sales_for_1997.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(Product_Sales_for_1997.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Product_Sales_for_1997.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Form with a conjunction; Items(filters) passes AND here for every condition after
            /// the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Product_Sales_for_1997.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            internal WhereParameter whereParameter = new WhereParameter();
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Direction defaults to ASC when omitted.
            /// </summary>
            public void Add(Product_Sales_for_1997.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            public void Add(Product_Sales_for_1997.ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
        }


            /// <summary>
            /// enum ColumnEnum
            /// </summary>
        public enum ColumnEnum
        {
            /// <summary>
            /// Member names are sent as column names, so each must match a column of the queried
            /// data.
            /// </summary>
            CategoryName,
            ProductName,
            ProductSales
        };

        #region Constructors

        /// <summary>
        /// Gives every condition property a fresh, empty Custom object and sets _dataItem to an
        /// empty entity, so Items() can run at once.
        /// </summary>
        public Product_Sales_for_1997() : base()
        {
            _dataItem = new Northwind.Entities.Relations.Product_Sales_for_1997();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Stores the given handler's transaction in _transaction so this handler holds the same
        /// transaction object.
        /// </summary>
        public Product_Sales_for_1997(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Relations.Product_Sales_for_1997();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        /// <summary>
        /// Only queues the item; UpdateCache does the writing.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Product_Sales_for_1997 item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds each queued item inside one BeginTransaction/EndTransaction(true) pair and clears
        /// the queue only afterwards, so a throwing Add leaves every item queued.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }


        /// <summary>
        /// Builds the entity from the three values and casts the base Add result back; the cast
        /// throws if the base returns another type.
        /// </summary>
        public Northwind.Entities.Relations.Product_Sales_for_1997 Add(string CategoryName, string ProductName, decimal ProductSales)
        {
            return (Northwind.Entities.Relations.Product_Sales_for_1997)base.Add(new Northwind.Entities.Relations.Product_Sales_for_1997(CategoryName, ProductName, ProductSales));
        }

        /// <summary>
        /// Copies the inner where, order, group and aggregate objects onto the base handler, then
        /// queries.
        /// </summary>
        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items()
        {
            // Items from database
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws InvalidCastException on any row of another type; the list replaces
            // _entities.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Product_Sales_for_1997>().ToList();

            return _entities;
        }

        //  <summary>
        //  Selected row from database
        //  </summary>
        //  <param name="CategoryName"></param>
        //  <param name="ProductName"></param>
        //  <param name="ProductSales"></param>
        //  <returns>Query result list with Product_Sales_for_1997 items</returns>
        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items(string CategoryName, string ProductName, decimal? ProductSales)
        {
            //  Clear selection parameters
            Where.whereParameter.Clear();

            // A null argument is skipped; a non-null one adds Column = value, with no conjunction
            // if it is the first condition and AND otherwise. For example, Items(null, "Tea",
            // 12.5m) adds ProductName = "Tea" first, because the count is 0, and then ProductSales
            // = 12.5 with AND. Conditions set earlier through Where were cleared just before.
            bool isAlreadyInWhere = CategoryName == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }

            isAlreadyInWhere = ProductName == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }

            isAlreadyInWhere = ProductSales == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
            }


            // Queries with the rebuilt conditions, which stay in Where for a later Delete().
            return Items();
        }

        /// <summary>
        /// Add a new item to table Product_Sales_for_1997
        /// </summary>
        /// <param name="item">Northwind.Entities.Relations.Product_Sales_for_1997</param>
        /// <returns>Northwind.Entities.Relations.Product_Sales_for_1997</returns>       
        public Northwind.Entities.Relations.Product_Sales_for_1997 Add(Northwind.Entities.Relations.Product_Sales_for_1997 item)
        {
            // Returns what the base Add gives back, cast to the entity type.
            return (Northwind.Entities.Relations.Product_Sales_for_1997)base.Add(item);
        }

        public long Update(Northwind.Entities.Relations.Product_Sales_for_1997 item)
        {
            return base.Update(item);
        }

        public long Delete(Northwind.Entities.Relations.Product_Sales_for_1997 item)
        {
            // Deletes one given item through DeleteItem instead of by the Where conditions.
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes selected entry from table
        /// </summary>
        /// <returns>Count of deletes</returns>
        public long Delete()
        {
            // Copies only the where conditions to the base handler before deleting.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Relations.Product_Sales_for_1997> Result
        {
            // The list Items() last stored, returned without copying.
            get { return _entities; }
        }
    }
}
