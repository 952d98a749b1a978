namespace Northwind.Business.Tables
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System;

    /// <summary>
    /// The Class to handle Business Logic Layer of Products_Above_Average_Price.
    /// </summary>
    public class Products_Above_Average_Price : DataHandler
    {
        /// <summary>
        /// ColumnEnum of Products_Above_Average_Price.
        /// </summary>
        public enum ColumnEnum
        {
            ProductName, 
            UnitPrice
        }

        /// <summary>
        /// The WhereParameter for Products_Above_Average_Price.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        /// <summary>
        /// The OrderByParameter for Products_Above_Average_Price.
        /// </summary>
        public CustomOrderByParameter OrderBy { get; set; }

        /// <summary>
        /// The GroupByParameter for Products_Above_Average_Price.
        /// </summary>
        public CustomGroupByParameter GroupBy { get; set; }

        /// <summary>
        /// The AggregateParameter for Products_Above_Average_Price.
        /// </summary>
        public CustomAggregateParameter Aggregate { get; set; }

        protected List<Entities.Relations.Products_Above_Average_Price> _entities = new List<Entities.Relations.Products_Above_Average_Price>();
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Products_Above_Average_Price() : base()
        {
            _dataItem = new Entities.Relations.Products_Above_Average_Price();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        public Products_Above_Average_Price(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Relations.Products_Above_Average_Price();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Performs adding of an item to a cache.
        /// </summary>
        /// <param name="item">A Products_Above_Average_Price instance.</param>
        public void AddToCache(Entities.Relations.Products_Above_Average_Price item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Performs update of a cache items.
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
        /// Performs addition of an item.
        /// </summary>
        /// <param name="ProductName">This parameter is mapped to the Products_Above_Average_Price.ProductName Input parameter</param>
        /// <param name="UnitPrice">This parameter is mapped to the Products_Above_Average_Price.UnitPrice Input parameter</param>
        public Entities.Relations.Products_Above_Average_Price Add(string ProductName, decimal UnitPrice)
        {
            return (Entities.Relations.Products_Above_Average_Price)base.Add(new Entities.Relations.Products_Above_Average_Price(ProductName, UnitPrice));
        }

        /// <summary>
        /// Returns all items.
        /// </summary>
        public List<Entities.Relations.Products_Above_Average_Price> Items()
        {
            DataHandler db = this;
            db.WhereParameter = Where.whereParameter;
            db.OrderByParameter = OrderBy.orderByParameter;
            db.GroupByParameter = GroupBy.groupByParameter;
            db.AggregateParameter = Aggregate.aggregateParameter;
            _entities = db.Items().Cast<Entities.Relations.Products_Above_Average_Price>().ToList();
            return _entities;
        }

        /// <summary>
        /// Returns all items that match given where parameters.
        /// </summary>
        /// <param name="ProductName">This parameter is mapped to the ProductName field in the WhereParameter property of the Products_Above_Average_Price Class.</param>
        /// <param name="UnitPrice">This parameter is mapped to the UnitPrice field in the WhereParameter property of the Products_Above_Average_Price Class.</param>
        public List<Entities.Relations.Products_Above_Average_Price> Items(string ProductName, decimal? UnitPrice)
        {
            Where.whereParameter.Clear();
            if (ProductName != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
            }
            if (UnitPrice != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
            }

            return Items();
        }

        /// <summary>
        /// Performs adding of an item.
        /// </summary>
        /// <param name="item">A Products_Above_Average_Price instance.</param>
        public new Entities.Relations.Products_Above_Average_Price Add(Entities.Relations.Products_Above_Average_Price item)
        {
            return (Entities.Relations.Products_Above_Average_Price)base.Add(item);
        }

        /// <summary>
        /// Performs updating of an item.
        /// </summary>
        /// <param name="item">A Products_Above_Average_Price instance.</param>
        public long Update(Entities.Relations.Products_Above_Average_Price item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Performs deleting of an item.
        /// </summary>
        /// <param name="item">A Products_Above_Average_Price instance.</param>
        public long Delete(Entities.Relations.Products_Above_Average_Price item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Performs deleting of an items that matches the where parameters.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// The items returned by the last query.
        /// </summary>
        public List<Entities.Relations.Products_Above_Average_Price> Result { get { return _entities; } }

        public class CustomAggregateParameter : AggregateParameter
        {
            public CustomAggregateParameter() : base()
            {
            }

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            /// <summary>
            /// The aggregateParameter.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        public class CustomWhereParameter : WhereParameter
        {
            public CustomWhereParameter() : base()
            {
            }

            /// <summary>
            /// Add a between where clause.
            /// </summary>
            /// <param name="column">the betweenColumn</param>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add a simple where clause.
            /// </summary>
            /// <param name="column">the column</param>
            /// <param name="operand">the operand</param>
            /// <param name="value">the value</param>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Add a between where clause.
            /// </summary>
            /// <param name="conjunction">the conjunction operator</param>
            /// <param name="column">the betweenColumn</param>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add a simple where clause.
            /// </summary>
            /// <param name="conjunction">the conjunction operator</param>
            /// <param name="column">the column</param>
            /// <param name="operand">the operand</param>
            /// <param name="value">the value</param>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// The whereParameter.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            public CustomOrderByParameter() : base()
            {
            }

            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            /// <summary>
            /// The orderByParameter.
            /// </summary>
            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            public CustomGroupByParameter() : base()
            {
            }

            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            /// <summary>
            /// The groupByParameter.
            /// </summary>
            internal GroupByParameter groupByParameter = new GroupByParameter();
        }
    }
}
