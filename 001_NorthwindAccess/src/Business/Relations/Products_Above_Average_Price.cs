using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Relations
{
	/// <summary>
	/// This class is the handler class for the Products Above Average Price table.
	/// </summary>
	public class Products_Above_Average_Price : RelationsDataHandler
	{
		CustomWhereParameter _whereParameter;
		CustomOrderByParameter _orderByParameter;
		CustomGroupByParameter _groupByParameter;
		CustomAggregateParameter _aggregateParameter;
		protected List<Northwind.Entities.Relations.Products_Above_Average_Price> _cacheItemList = new List<Northwind.Entities.Relations.Products_Above_Average_Price>();
		protected List<Northwind.Entities.Relations.Products_Above_Average_Price> _entities = null;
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
			ProductName,
			UnitPrice,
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
		/// This is the default constructor for the Products Above Average Price class.
		/// </summary>
		public Products_Above_Average_Price()
		{
			_dataItem = new Northwind.Entities.Relations.Products_Above_Average_Price();
			this.WhereParameter = new CustomWhereParameter();
			this.OrderByParameter = new CustomOrderByParameter();
			this.GroupByParameter = new CustomGroupByParameter();
			this.AggregateParameter = new CustomAggregateParameter();
		}
		/// <summary>
		/// This method adds an item to the cache.
		/// </summary>
		public void AddToCache(Northwind.Entities.Relations.Products_Above_Average_Price item)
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
		///<param name="UnitPrice">This is an optional(nullable) field. </param>
		public Northwind.Entities.Relations.Products_Above_Average_Price Add(string ProductName, decimal UnitPrice)
		{
			return (Northwind.Entities.Relations.Products_Above_Average_Price)base.Add(new Northwind.Entities.Relations.Products_Above_Average_Price(ProductName, UnitPrice));
		}
		/// <summary>
		/// This method returns entire list of items from the given table.
		/// </summary>
		public List<Northwind.Entities.Relations.Products_Above_Average_Price> Items()
		{
			RelationsDataHandler dataHandler = this;
			dataHandler.WhereParameter = _whereParameter.whereParameter;
			dataHandler.OrderByParameter = _orderByParameter.orderByParameter;
			dataHandler.GroupByParameter = _groupByParameter.groupByParameter;
			dataHandler.AggregateParameter = _aggregateParameter.aggregateParameter;
			_entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Products_Above_Average_Price>().ToList();
			return _entities;
		}
		/// <summary>
		/// This method returns filtered list of items based on the passed parameters.
		/// </summary>
        /// <param name="ProductName">This is a required field. Maximum allowed length is 40.</param>
		///<param name="UnitPrice">This is an optional(nullable) field. </param>
		/// <returns>List<Northwind.Entities.Relations.Products_Above_Average_Price>.</returns>
		public List<Northwind.Entities.Relations.Products_Above_Average_Price> Items(string ProductName, decimal? UnitPrice)
		{
			this.WhereParameter.whereParameter.Clear();
            if (ProductName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products_Above_Average_Price.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products_Above_Average_Price.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			    }
            }
            if (UnitPrice != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			        this.WhereParameter.Add(Products_Above_Average_Price.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
			    else
			    {
			        this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Products_Above_Average_Price.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
            }
			return Items();
		}
		/// <summary>
		/// Exposes the result of the last query item.
		/// </summary>
		public List<Northwind.Entities.Relations.Products_Above_Average_Price> Result
		{
			get
			{
				return _entities;
			}
		}
		/// <summary>
		/// This method adds an item passed as a parameter to the database. 
		/// </summary>
		/// <param name="item">This parameter of the type Northwind.Entities.Relations.Products_Above_Average_Price class. </param>
		public Northwind.Entities.Relations.Products_Above_Average_Price Add(Northwind.Entities.Relations.Products_Above_Average_Price item)
		{
			return (Northwind.Entities.Relations.Products_Above_Average_Price)base.Add(item);
		}
		#region User Code
		#endregion
	}
}
