/*
 * Gives typed read and write access to Products_by_Category rows through the shared
 * RelationsDataHandler base. Callers add filter, sort, grouping and aggregate conditions through
 * the four Custom*Parameter properties using ColumnEnum members, and each member is turned into
 * its name string. Items() hands the inner parameter objects to the base handler, runs its query,
 * casts each returned object to the entity type and keeps the list for Result. Rows are stored one
 * at a time through Add, or queued with AddToCache and written together in one transaction by
 * UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
namespace Northwind.Business.Relations
{
	/// <summary>
	/// Products by Category
	/// </summary> 
	public class Products_by_Category : RelationsDataHandler
	{
		#region Properties
		/// <summary>
		/// Each wrapper keeps its conditions in an internal inner object, and only that inner
		/// object reaches the base query when Items() runs.
		/// </summary>
		public CustomWhereParameter WhereParameter { get; set; }
		public CustomOrderByParameter OrderByParameter { get; set; }
		public CustomGroupByParameter GroupByParameter { get; set; }
		public CustomAggregateParameter AggregateParameter { get; set; }
		#endregion

		/// <summary>
		/// Rows queued by AddToCache; emptied only once UpdateCache reaches its end.
		/// </summary>
		protected List<Entities.Relations.Products_by_Category> _cacheItemList = new List<Entities.Relations.Products_by_Category>();
		/// <summary>
		/// Last query result, exposed by Result; null until Items() has run.
		/// </summary>
		protected List<Entities.Relations.Products_by_Category> _entities = null;

		#region Constructor
		public Products_by_Category() :base()
        {
		  // The four parameter wrappers start empty, so Items() works with no setup and returns
		  // the unfiltered query.
		  _dataItem = new Entities.Relations.Products_by_Category();
		  this.WhereParameter = new CustomWhereParameter();
		  this.OrderByParameter = new CustomOrderByParameter();
		  this.GroupByParameter = new CustomGroupByParameter();
		  this.AggregateParameter = new CustomAggregateParameter();
		}
		#endregion

		#region Cache
		public void AddToCache(Entities.Relations.Products_by_Category item)
		{
			_cacheItemList.Add(item);
		}
		public void UpdateCache()
		{
			// Every queued item is added between BeginTransaction and EndTransaction(true); if an
			// Add throws, neither EndTransaction nor Clear is reached and the items stay queued.
			this.BeginTransaction();
			foreach(var item in _cacheItemList)			
				base.Add(item);
			this.EndTransaction(true);
			_cacheItemList.Clear();
		}
		#endregion

		#region Add
		/// <summary>
		/// Builds an entity from the five column values and stores it through the base Add; the as
		/// cast yields null if the base returns another type.
		/// </summary>
		public Entities.Relations.Products_by_Category Add(string CategoryName, string ProductName, string QuantityPerUnit, short UnitsInStock, bool Discontinued)
		{
			var item = new Entities.Relations.Products_by_Category(CategoryName, ProductName, QuantityPerUnit, UnitsInStock, Discontinued);
			return base.Add(item) as Entities.Relations.Products_by_Category;
		}
		#endregion

		#region Items
		public new List<Entities.Relations.Products_by_Category> Items()
		{
			// Viewing this object as RelationsDataHandler reaches the base members that the
			// same-named properties here hide, so the base query sees the inner parameter objects.
			RelationsDataHandler handler = this;
			handler.WhereParameter = this.WhereParameter.whereParameter;
			handler.OrderByParameter = this.OrderByParameter.orderByParameter;
			handler.GroupByParameter = this.GroupByParameter.groupByParameter;
			handler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			// Cast throws InvalidCastException if the base returns an element of another type.
			_entities = handler.Items().Cast<Entities.Relations.Products_by_Category>().ToList();
			return _entities;
		}
		/// <summary>
		/// Builds an equality filter from the non-null arguments, then runs Items(). Example:
		/// CategoryName "Beverages", Discontinued false, others null gives CategoryName =
		/// "Beverages" AND Discontinued = false; all null gives no condition.
		/// </summary>
		public List<Entities.Relations.Products_by_Category> Items(string CategoryName, string  ProductName, string  QuantityPerUnit, short?  UnitsInStock, bool?  Discontinued)
		{
			// Clearing first drops conditions added earlier through WhereParameter.Add; sort,
			// grouping and aggregates are kept.
			this.WhereParameter.whereParameter.Clear();
			if(CategoryName != null)
			{
				// The first condition has no conjunction; each later one is joined with AND.
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
			}
			if(ProductName != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
			}
			if(QuantityPerUnit != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
			}
			if(UnitsInStock != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
			}
			if(Discontinued != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
			}
			return this.Items();
		}
		/// <summary>
		/// Returns the list from the latest Items() call without querying again.
		/// </summary>
		public new List<Entities.Relations.Products_by_Category> Result { get { return _entities; } }
		#endregion

		#region Update
		public Entities.Relations.Products_by_Category Add(Entities.Relations.Products_by_Category item)
		{
			return base.Add(item) as Entities.Relations.Products_by_Category;
		}
		#endregion

		#region CustomAggregateParameter
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			public void Add(sqlEnum.FunctionEnum functionEnum,ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}
		}
		#endregion

		#region CustomWhereParameter
		/// <summary>
		/// Each overload maps the ColumnEnum member to its name and forwards it to the inner
		/// WhereParameter; the conjunction overloads serve every condition after the first.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			public void Add(ColumnEnum betweenColumn ,sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo);
			}
			public void Add(ColumnEnum column ,sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
		}
		#endregion

		#region CustomOrderByParameter
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column),direction);
			}
		}
		#endregion

		#region CustomGroupByParameter
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
		}
		#endregion

		#region ColumnEnum
		/// <summary>
		/// Member names, not numeric values, reach the query, so renaming a member changes the
		/// column name sent.
		/// </summary>
		public enum ColumnEnum
		{
			CategoryName, 
			ProductName, 
			QuantityPerUnit, 
			UnitsInStock, 
			Discontinued
		}
		#endregion
	}
}
