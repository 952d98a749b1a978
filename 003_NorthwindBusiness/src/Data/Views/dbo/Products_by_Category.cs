/*
 * Gives typed access to the Products by Category view on top of the generic DataHandler. Callers
 * build filter, sort, grouping and aggregate settings through nested wrapper classes keyed by
 * ColumnEnum. Items then copies those settings onto the handler and casts the returned rows to the
 * view's entity type. The wrappers turn each enum member into its name, and that name is what
 * reaches the handler as the column name. Rows are added one at a time through Add, or queued with
 * AddToCache and written together by UpdateCache inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
	public class Products_by_Category : DataHandler
	{
		private CustomWhereParameter _where;
		private CustomOrderByParameter _orderBy;
		private CustomGroupByParameter _groupBy;
		private CustomAggregateParameter _aggregate;
		public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
		public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
		public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
		public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }
		
		/// <summary>
		/// Holds items queued by AddToCache; they reach the handler only when UpdateCache runs,
		/// which also empties this list.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		
		public Products_by_Category() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Products_by_Category();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		public Products_by_Category(IDataHandler dataHandler) : base(dataHandler)
		{
			// Copies the transaction from the handler passed in, so both instances hold the same
			// transaction value.
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Products_by_Category();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		
		public void AddToCache(Northwind.Entities.Relations.Products_by_Category item)
		{
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Adds every cached item between BeginTransaction and EndTransaction(true), then empties
		/// the cache. If an Add throws, neither EndTransaction nor Clear runs, and the items stay
		/// cached. An empty cache still opens and ends a transaction.
		/// </summary>
		public void UpdateCache()
		{
			BeginTransaction();
			foreach(IDataItem item in _cacheItemList)
				base.Add(item);
			EndTransaction(true);
			_cacheItemList.Clear();
		}
		
		public Northwind.Entities.Relations.Products_by_Category Add(string CategoryName, string ProductName, string QuantityPerUnit, short UnitsInStock, bool Discontinued)
		{
			// Builds the entity from the five column values and returns whatever base.Add returns,
			// cast back to the entity type.
			return (Northwind.Entities.Relations.Products_by_Category)(base.Add(new Northwind.Entities.Relations.Products_by_Category(CategoryName,ProductName,QuantityPerUnit,UnitsInStock,Discontinued)));
		}
		
		public List<Northwind.Entities.Relations.Products_by_Category> Items()
		{
			DataHandler dataHandler = this;
			// Hands the wrappers' inner parameter objects, not the wrappers themselves, to the
			// handler, because the wrappers' Add methods write only to those inner objects.
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;
			
			List<Northwind.Entities.Relations.Products_by_Category> products = new List<Northwind.Entities.Relations.Products_by_Category>();
			// Cast throws InvalidCastException if any returned item is not this view's entity
			// type; the empty list created above is discarded.
			products = dataHandler.Items().Cast<Northwind.Entities.Relations.Products_by_Category>().ToList();
			return products;
		}
		
		public List<Northwind.Entities.Relations.Products_by_Category> Items(string CategoryName, string ProductName, string QuantityPerUnit, short? UnitsInStock, bool? Discontinued)
		{
			// Replaces any conditions already added through Where; OrderBy, GroupBy and Aggregate
			// keep their settings. Each non-null argument becomes an equality test. For example,
			// CategoryName "Beverages" with Discontinued false gives CategoryName = Beverages AND
			// Discontinued = false. If every argument is null, Where ends with no conditions.
			Where.whereParameter.Clear();
			if (CategoryName != null)
			{
				// The first condition takes no conjunction; each later one is prefixed with AND.
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.CategoryName,sqlEnum.OperandEnum.Equal, CategoryName);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
			}
			if (ProductName != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.ProductName,sqlEnum.OperandEnum.Equal, ProductName);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			}
			if (QuantityPerUnit != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.QuantityPerUnit,sqlEnum.OperandEnum.Equal, QuantityPerUnit);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
			}
			if (UnitsInStock != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.UnitsInStock,sqlEnum.OperandEnum.Equal, UnitsInStock);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
			}
			if (Discontinued != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.Discontinued,sqlEnum.OperandEnum.Equal, Discontinued);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
			}
			
			return Items();
		}
			
		public override IDataItem Add( IDataItem item)
		{
			return base.Add(item);
		}
		
		public class CustomAggregateParameter : AggregateParameter
		{
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{ aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column)); }
			internal AggregateParameter aggregateParameter = new AggregateParameter();
		}
		
		/// <summary>
		/// The two range overloads do not pass the operand on; they hand only the from and to
		/// values to the inner list.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{ whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo); }
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{ whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value); }
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{ whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo); }
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{ whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value); }
			internal WhereParameter whereParameter = new WhereParameter();
		}

		public class CustomOrderByParameter : OrderByParameter
		{
			/// <summary>
			/// Direction defaults to ascending when omitted.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{ orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction); }
			internal OrderByParameter orderByParameter = new OrderByParameter();
		}
		
		public class CustomGroupByParameter : GroupByParameter
		{
			public void Add(ColumnEnum column)
			{ groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column)); }
			internal GroupByParameter groupByParameter = new GroupByParameter();
		}
		
		/// <summary>
		/// Enum.GetName sends these member names as column names, so renaming a member changes the
		/// column queried.
		/// </summary>
		public enum ColumnEnum
		{
			CategoryName = 0,
			ProductName = 1,
			QuantityPerUnit = 2,
			UnitsInStock = 3,
			Discontinued = 4
		}
}
}
