namespace Northwind.Business.Tables
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System;

    /// <summary>
    /// The Class to handle Business Logic Layer of Products.
    /// </summary>
    public class Products : DataHandler
    {
        /// <summary>
        /// ColumnEnum of Products.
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
            Discontinued
        }

        /// <summary>
        /// The WhereParameter for Products.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        /// <summary>
        /// The OrderByParameter for Products.
        /// </summary>
        public CustomOrderByParameter OrderBy { get; set; }

        /// <summary>
        /// The GroupByParameter for Products.
        /// </summary>
        public CustomGroupByParameter GroupBy { get; set; }

        /// <summary>
        /// The AggregateParameter for Products.
        /// </summary>
        public CustomAggregateParameter Aggregate { get; set; }

        protected List<Entities.Tables.Products> _entities = new List<Entities.Tables.Products>();
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Products() : base()
        {
            _dataItem = new Entities.Tables.Products();
            Aggregate = new CustomAggregateParameter();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
        }

        public Products(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Tables.Products();
            Aggregate = new CustomAggregateParameter();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
        }

        /// <summary>
        /// Performs adding of an item to a cache.
        /// </summary>
        /// <param name="item">A Product instance.</param>
        public void AddToCache(Entities.Tables.Products item)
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
        /// <param name="ProductName">This parameter is mapped to the Products.ProductName Input parameter</param>
        /// <param name="SupplierID">This parameter is mapped to the Products.SupplierID Input parameter</param>
        /// <param name="CategoryID">This parameter is mapped to the Products.CategoryID Input parameter</param>
        /// <param name="QuantityPerUnit">This parameter is mapped to the Products.QuantityPerUnit Input parameter</param>
        /// <param name="UnitPrice">This parameter is mapped to the Products.UnitPrice Input parameter</param>
        /// <param name="UnitsInStock">This parameter is mapped to the Products.UnitsInStock Input parameter</param>
        /// <param name="UnitsOnOrder">This parameter is mapped to the Products.UnitsOnOrder Input parameter</param>
        /// <param name="ReorderLevel">This parameter is mapped to the Products.ReorderLevel Input parameter</param>
        /// <param name="Discontinued">This parameter is mapped to the Products.Discontinued Input parameter</param>
        public Entities.Tables.Products Add(string ProductName, int SupplierID, int CategoryID, string QuantityPerUnit, decimal UnitPrice, short UnitsInStock, short UnitsOnOrder, short ReorderLevel, bool Discontinued)
        {
            return (Entities.Tables.Products)base.Add(new Entities.Tables.Products(ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued));
        }

        /// <summary>
        /// Returns all items.
        /// </summary>
        public List<Entities.Tables.Products> Items()
        {
            DataHandler db = this;
            db.WhereParameter = Where.whereParameter;
            db.OrderByParameter = OrderBy.orderByParameter;
            db.GroupByParameter = GroupBy.groupByParameter;
            db.AggregateParameter = Aggregate.aggregateParameter;
            _entities = db.Items().Cast<Entities.Tables.Products>().ToList();
            return _entities;
        }

        /// <summary>
        /// Returns all items that match given where parameters.
        /// </summary>
        /// <param name="ProductID">This parameter is mapped to the ProductID field in the WhereParameter property of the Products Class.</param>
        public List<Entities.Tables.Products> Items(int ProductID)
        {
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
                Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            else
                Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);

            return Items();
        }

        /// <summary>
        /// Returns all items that match given where parameters.
        /// </summary>
        /// <param name="ProductID">This parameter is mapped to the ProductID field in the WhereParameter property of the Products Class.</param>
        /// <param name="ProductName">This parameter is mapped to the ProductName field in the WhereParameter property of the Products Class.</param>
        /// <param name="SupplierID">This parameter is mapped to the SupplierID field in the WhereParameter property of the Products Class.</param>
        /// <param name="CategoryID">This parameter is mapped to the CategoryID field in the WhereParameter property of the Products Class.</param>
        /// <param name="QuantityPerUnit">This parameter is mapped to the QuantityPerUnit field in the WhereParameter property of the Products Class.</param>
        /// <param name="UnitPrice">This parameter is mapped to the UnitPrice field in the WhereParameter property of the Products Class.</param>
        /// <param name="UnitsInStock">This parameter is mapped to the UnitsInStock field in the WhereParameter property of the Products Class.</param>
        /// <param name="UnitsOnOrder">This parameter is mapped to the UnitsOnOrder field in the WhereParameter property of the Products Class.</param>
        /// <param name="ReorderLevel">This parameter is mapped to the ReorderLevel field in the WhereParameter property of the Products Class.</param>
        /// <param name="Discontinued">This parameter is mapped to the Discontinued field in the WhereParameter property of the Products Class.</param>
        public List<Entities.Tables.Products> Items(int? ProductID, string ProductName, int? SupplierID, int? CategoryID, string QuantityPerUnit, decimal? UnitPrice, short? UnitsInStock, short? UnitsOnOrder, short? ReorderLevel, bool? Discontinued)
        {
            Where.whereParameter.Clear();
            if (ProductID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }
            if (ProductName != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
            }
            if (SupplierID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
            }
            if (CategoryID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            if (QuantityPerUnit != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
            }
            if (UnitPrice != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
            }
            if (UnitsInStock != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
            }
            if (UnitsOnOrder != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
            }
            if (ReorderLevel != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
            }
            if (Discontinued != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
            }

            return Items();
        }

        /// <summary>
        /// Performs adding of an item.
        /// </summary>
        /// <param name="item">A Product instance.</param>
        public new Entities.Tables.Products Add(Entities.Tables.Products item)
        {
            return (Entities.Tables.Products)base.Add(item);
        }

        /// <summary>
        /// Performs updating of an item.
        /// </summary>
        /// <param name="item">A Product instance.</param>
        public long Update(Entities.Tables.Products item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Performs deleting of an item.
        /// </summary>
        /// <param name="item">A Product instance.</param>
        public long Delete(Entities.Tables.Products item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Performs deleting of an items that matches the where parameters.
        /// </summary>
        public long Delete()
        {
            WhereParameter = Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// The items returned by the last query.
        /// </summary>
        public List<Entities.Tables.Products> Result { get { return _entities; } }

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
