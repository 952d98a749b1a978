/*
 * Typed data handler over a two-column category sales view. ColumnEnum-keyed builders collect
 * where, order, group and aggregate settings. Items() hands the builders' inner parameter lists to
 * the base DataHandler and casts the returned rows to the view's entity type. Items(string,
 * decimal?) rebuilds only the where list, from its non-null arguments joined with AND. Rows are
 * added singly through Add, or queued with AddToCache and flushed inside one transaction by
 * UpdateCache.
 */
using Northwind.Entities.Views.dbo;
using Northwind.Entities.Tables.dbo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Northwind.Business;
 
namespace Northwind.Business.Views.dbo
{
	public class Category_Sales_for_1997 : DataHandler	
	{
		/// <summary>
		/// Member names become column names through Enum.GetName, so both must match the view's
		/// columns letter for letter.
		/// </summary>
		public enum ColumnEnum
		{
			CategoryName,
			CategorySales,
		}

		private CustomWhereParameter _where;
		public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
		private CustomOrderByParameter _orderBy;
		public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
		private CustomGroupByParameter _groupBy;
		public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
		private CustomAggregateParameter _aggregate;
		public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }

		/// <summary>
		/// Stores its conditions in the inner whereParameter. That object, not the inherited base
		/// state, is what Items() passes to the handler.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
			/// <summary>
			/// Range condition without a conjunction, for the start of a chain. Only the column
			/// name and the two bounds reach the inner list.
			/// </summary>
			public void Add(Category_Sales_for_1997.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(Category_Sales_for_1997.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), column), operand, value);
			}
			
			public void Add(sqlEnum.ConjunctionEnum conjunction, Category_Sales_for_1997.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(sqlEnum.ConjunctionEnum conjunction, Category_Sales_for_1997.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), column), operand, value);
			}
		}

		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			
			/// <summary>
			/// Ascending unless a direction is given.
			/// </summary>
			public void Add(Category_Sales_for_1997.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				this.orderByParameter.Add(Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), column), direction);
			}			
		}
		
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			
			public void Add(Category_Sales_for_1997.ColumnEnum column)
			{
				this.groupByParameter.Add(Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), column));
			}			
		}
		
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			
			/// <summary>
			/// The function and column name are stored together in the inner aggregateParameter.
			/// </summary>
			public void Add(sqlEnum.FunctionEnum functionEnum, Category_Sales_for_1997.ColumnEnum column)
			{
				this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Category_Sales_for_1997.ColumnEnum), column));
			}			
		}
		
		public Category_Sales_for_1997() {
			_dataItem = new Northwind.Entities.Views.dbo.Category_Sales_for_1997();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		
		/// <summary>
		/// Adopts the passed handler's transaction, so this instance works inside it.
		/// </summary>
		public Category_Sales_for_1997(IDataHandler dataHandler) : base(dataHandler) {
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Views.dbo.Category_Sales_for_1997();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Pending rows for UpdateCache; they stay here until a flush completes.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		public void AddToCache(Northwind.Entities.Views.dbo.Category_Sales_for_1997 item) {
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Sends each queued row through base.Add inside one transaction, then clears the queue. An
		/// exception from base.Add skips both EndTransaction and Clear, leaving every queued row in
		/// the list.
		/// </summary>
		public void UpdateCache()
		{
			BeginTransaction();
			foreach(IDataItem item in _cacheItemList.AsEnumerable()) {
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}
		
		/// <summary>
		/// The cast back to the view entity throws InvalidCastException if base.Add returns another
		/// IDataItem type.
		/// </summary>
		public Northwind.Entities.Views.dbo.Category_Sales_for_1997 Add(string CategoryName, decimal CategorySales) {
			return (Northwind.Entities.Views.dbo.Category_Sales_for_1997)base.Add(new Northwind.Entities.Views.dbo.Category_Sales_for_1997(CategoryName, CategorySales));
		}

		public List<Northwind.Entities.Views.dbo.Category_Sales_for_1997> Items() {
			// The DataHandler-typed local makes the call below bind to the base Items(). Calling
			// the hiding method on this would recurse.
			DataHandler dataHandler = this;
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;
			var list = new List<Northwind.Entities.Views.dbo.Category_Sales_for_1997>();
			list = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Category_Sales_for_1997>().ToList();
			return list;
		}
		
		/// <summary>
		/// Example: CategoryName "Seafood" with CategorySales null gives the single condition
		/// CategoryName = Seafood. Adding CategorySales 100 gives CategoryName = Seafood AND
		/// CategorySales = 100. Two nulls leave the where list empty.
		/// </summary>
		public List<Northwind.Entities.Views.dbo.Category_Sales_for_1997> Items(string CategoryName, decimal? CategorySales) {
			// Earlier Where.Add conditions are dropped; the other builders are left untouched.
			Where.whereParameter.Clear();
			if (CategoryName != null) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Category_Sales_for_1997.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Category_Sales_for_1997.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
				}
			}
			if (CategorySales.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Category_Sales_for_1997.ColumnEnum.CategorySales, sqlEnum.OperandEnum.Equal, CategorySales);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Category_Sales_for_1997.ColumnEnum.CategorySales, sqlEnum.OperandEnum.Equal, CategorySales);
				}
			}

			return Items();
		}

		/// <summary>
		/// Plain pass-through to DataHandler.Add, which UpdateCache and the typed Add bypass by
		/// calling base.Add themselves.
		/// </summary>
		public override IDataItem Add(IDataItem item) {
			return base.Add(item);
		}
	}
}
