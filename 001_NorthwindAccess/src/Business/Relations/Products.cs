using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Relations
{
	/// <summary>
	/// This class is the handler class for the Products table.
	/// </summary>
	public class Products : RelationsDataHandler
	{
		CustomWhereParameter _whereParameter;
		CustomOrderByParameter _orderByParameter;
		CustomGroupByParameter _groupByParameter;
		CustomAggregateParameter _aggregateParameter;
		protected List<Northwind.Entities.Relations.Products> _cacheItemList = new List<Northwind.Entities.Relations.Products>();
		protected List<Northwind.Entities.Relations.Products> _entities = null;
		/// <summary>
		/// This property holds the where clause.
		/// </summary>
		public CustomWhereParameter WhereParameter
		{
		   get {return _whereParameter;}
		   set {_whereParameter = value;}
		}
		/// <summary>
		/// This property holds the custom sort expression.
		/// </summary>
		public CustomOrderByParameter OrderByParameter
		{
		   get {return _orderByParameter;}
		   set {_orderByParameter = value;}
		}
        /// <summary>
		/// This property holds the custom group by.
		/// </summary>
		public CustomGroupByParameter GroupByParameter
		{
		   get {return _groupByParameter;}
		   set {_groupByParameter = value;}
		}
        /// <summary>
		/// This property holds the custom aggregate.
		/// </summary>
		public CustomAggregateParameter AggregateParameter
		{
		   get {return _aggregateParameter;}
		   set {_aggregateParameter = value;}
		}
        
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
				whereParameter.Add(conjunction,Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction,Enum.GetName(typeof(ColumnEnum), column), operand, value);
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
		/// This is the default constructor for the Products class.
		/// </summary>
		public Products()
		{
			_dataItem = new Northwind.Entities.Relations.Products();
			this.WhereParameter = new CustomWhereParameter();
			this.OrderByParameter = new CustomOrderByParameter();
			this.GroupByParameter = new CustomGroupByParameter();
			this.AggregateParameter = new CustomAggregateParameter();
		}
		/// <summary>
		/// This method adds an item to the cache.
		/// </summary>
		public void AddToCache(Northwind.Entities.Relations.Products item)
		{
			_cacheItemList.Add(item);
		}
		/// <summary>
		/// This method updates the cache to the database.
		/// </summary>
		public void UpdateCache()
		{
            BeginTransaction();
			foreach(IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}
		/// <summary>
		/// Add method for the selected table..
		/// </summary>
		/// <param name="ProductName">This is a required field. Maximum allowed length is 40.</param>
		///<param name="SupplierID">This is an optional(nullable) field. </param>
		///<param name="CategoryID">This is an optional(nullable) field. </param>
		///<param name="QuantityPerUnit">This is an optional(nullable) field. </param>
		///<param name="UnitPrice">This is an optional(nullable) field. </param>
		///<param name="UnitsInStock">This is an optional(nullable) field. </param>
		///<param name="UnitsOnOrder">This is an optional(nullable) field. </param>
		///<param name="ReorderLevel">This is an optional(nullable) field. </param>
		///<param name="Discontinued">This is an optional(nullable) field. false.</param>
		public Northwind.Entities.Relations.Products Add(string ProductName, Northwind.Entities.Relations.Suppliers SupplierID, Northwind.Entities.Relations.Categories CategoryID, string QuantityPerUnit, decimal UnitPrice, short UnitsInStock, short UnitsOnOrder, short ReorderLevel, bool Discontinued)
		{
			return (Northwind.Entities.Relations.Products)base.Add(new Northwind.Entities.Relations.Products(ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued));
		}
		/// <summary>
		/// This method returns entire list of items from the given table.
		/// </summary>
		public List<Northwind.Entities.Relations.Products> Items()
		{
			RelationsDataHandler dataHandler = this;
			dataHandler.WhereParameter = _whereParameter.whereParameter;
			dataHandler.OrderByParameter = _orderByParameter.orderByParameter;
			dataHandler.GroupByParameter = _groupByParameter.groupByParameter;
			dataHandler.AggregateParameter = _aggregateParameter.aggregateParameter;
			_entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Products>().ToList();
			return _entities;
		}
		/// <summary>
		/// This method searches a item by passing searching fields as method parameters.
		/// </summary>
		/// <param name="ProductID">This parameter is the type of int. This is part of primary key. </param>
		/// <returns>List<Northwind.Entities.Relations.Products>.</returns>
		public List<Northwind.Entities.Relations.Products> Items(int ProductID)
		{
			this.WhereParameter.whereParameter.Clear();
			if(this.WhereParameter.whereParameter.Count == 0)
			{
				this.WhereParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			}
			else
			{
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			}
			return Items();
		}
		/// <summary>
		/// This method returns filtered list of items based on the passed parameters.
		/// </summary>
		/// <param name="ProductID">This parameter is nullable type id of int. This is part of primary key. </param>
        /// <param name="ProductName">This is a required field. Maximum allowed length is 40.</param>
		///<param name="SupplierID">This is an optional(nullable) field. </param>
		///<param name="CategoryID">This is an optional(nullable) field. </param>
		///<param name="QuantityPerUnit">This is an optional(nullable) field. </param>
		///<param name="UnitPrice">This is an optional(nullable) field. </param>
		///<param name="UnitsInStock">This is an optional(nullable) field. </param>
		///<param name="UnitsOnOrder">This is an optional(nullable) field. </param>
		///<param name="ReorderLevel">This is an optional(nullable) field. </param>
		///<param name="Discontinued">This is an optional(nullable) field. false.</param>
		/// <returns>List<Northwind.Entities.Relations.Products>.</returns>
		public List<Northwind.Entities.Relations.Products> Items(int? ProductID, string ProductName, int? SupplierID, int? CategoryID, string QuantityPerUnit, decimal? UnitPrice, short? UnitsInStock, short? UnitsOnOrder, short? ReorderLevel, bool? Discontinued)
		{
			this.WhereParameter.whereParameter.Clear();
            if (ProductID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			    }
            }
            if (ProductName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			    }
            }
            if (SupplierID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
			    }
            }
            if (CategoryID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
			    }
            }
            if (QuantityPerUnit != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
			    }
            }
            if (UnitPrice != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
            }
            if (UnitsInStock != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
			    }
            }
            if (UnitsOnOrder != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
			    }
            }
            if (ReorderLevel != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
			    }
            }
            if (Discontinued != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
			    }
            }
			return Items();
		}
		/// <summary>
		/// Exposes the result of the last query item.
		/// </summary>
		public List<Northwind.Entities.Relations.Products> Result
		{
			get
			{
				return _entities;
			}
		}
		/// <summary>
		/// This method adds an item passed as a parameter to the database. 
		/// </summary>
		/// <param name="item">This parameter of the type Northwind.Entities.Relations.Products class. </param>
		public Northwind.Entities.Relations.Products Add(Northwind.Entities.Relations.Products item)
		{
			return (Northwind.Entities.Relations.Products)base.Add(item);
		}
		#region User Code
		#endregion
	}
}
