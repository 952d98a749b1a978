/*
 * Wraps one data source, with the columns CategoryName and CategorySales, in a typed layer over
 * DataHandler. Callers build filter, sort, grouping and aggregate conditions through the Where,
 * OrderBy, GroupBy and Aggregate wrappers. Each wrapper turns a ColumnEnum value into its member
 * name and stores it in an inner parameter object. Items copies those inner objects onto the
 * handler, runs the base query and keeps the typed rows for Result. Writes go straight to the base
 * Add, Update and DeleteItem, or are queued with AddToCache and written together by UpdateCache
 * inside one transaction.
 */
using System.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using Northwind.Entities.Tables;
namespace Northwind.Business.Tables
{
	
	public class Category_Sales_for_1997 : DataHandler
	{
		
		public CustomWhereParameter Where { get; set; }

		
		public CustomOrderByParameter OrderBy { get; set; }
	
		
		public CustomGroupByParameter GroupBy { get; set; }
		
		
		public CustomAggregateParameter Aggregate { get; set; }
		
		/// <summary>
		/// Member names double as column names: Enum.GetName turns CategorySales (value 1) into the
		/// string "CategorySales", which is what the inner parameter objects receive.
		/// </summary>
		public enum ColumnEnum
		{
			
			CategoryName=0,
			
			CategorySales=1
		}
		
		
		#region CustomParameters
		
		public class CustomWhereParameter : WhereParameter
		{
			
			/// <summary>
			/// Between-style condition: the column name and both bounds are stored in the inner
			/// whereParameter, not in this wrapper's inherited WhereParameter state.
			/// </summary>
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
			
			/// <summary>
			/// Works like the between overload above, but joins the new condition to the earlier
			/// ones with the given conjunction.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
			
			/// <summary>
			/// Items and Delete hand this inner object, not the wrapper itself, to the handler, so
			/// every Add overload above must write here.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();
		}
		
		
		public class CustomOrderByParameter : OrderByParameter
		{
			/// <summary>
			/// The direction defaults to ascending when the caller omits it.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
			
			internal OrderByParameter orderByParameter = new OrderByParameter();
		}
		
		
		public class CustomGroupByParameter : GroupByParameter
		{
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
			
			internal GroupByParameter groupByParameter = new GroupByParameter();
		}
		
		
		public class CustomAggregateParameter : AggregateParameter
		{
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum,Enum.GetName(typeof(ColumnEnum), column));
			}
			
			internal AggregateParameter aggregateParameter = new AggregateParameter();
		}
		
		#endregion
		
		
		/// <summary>
		/// Holds the rows from the latest Items call and is returned by Result; it stays empty
		/// until the first query.
		/// </summary>
		protected List<Northwind.Entities.Tables.Category_Sales_for_1997> _entities = new List<Northwind.Entities.Tables.Category_Sales_for_1997>();
		
		/// <summary>
		/// Items queued by AddToCache wait here; nothing is written until UpdateCache runs.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		
		public Category_Sales_for_1997()
		{
				Aggregate = new CustomAggregateParameter();
				_dataItem = new Northwind.Entities.Tables.Category_Sales_for_1997();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
		}
		
		public Category_Sales_for_1997(IDataHandler dataHandler) : 
				base(dataHandler)
		{
				Aggregate = new CustomAggregateParameter();
				// Takes the given handler's transaction object as this table's own.
				_transaction = dataHandler.GetTransaction();
				_dataItem = new Northwind.Entities.Tables.Category_Sales_for_1997();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
		}
		
		public void AddToCache(Northwind.Entities.Tables.Category_Sales_for_1997 item)
		{
				_cacheItemList.Add(item);
		}

		public void UpdateCache()
		{
				// Opens a transaction, adds each queued item through the base Add, then ends it
				// with true. If an Add throws, EndTransaction and Clear are skipped, and the queue
				// keeps every item.
				BeginTransaction();
				foreach (var item in _cacheItemList)
				{
						base.Add(item);
				}
				EndTransaction(true);
				_cacheItemList.Clear();
		}
		
		public Northwind.Entities.Tables.Category_Sales_for_1997 Add(String CategoryName, Decimal CategorySales)
		{
				// Builds an entity from the two values and casts the item returned by the base Add
				// back to the typed entity.
				return (Northwind.Entities.Tables.Category_Sales_for_1997)base.Add(new Northwind.Entities.Tables.Category_Sales_for_1997(CategoryName, CategorySales));
		}
		
		
		public List<Northwind.Entities.Tables.Category_Sales_for_1997> Items()
		{
				// Viewing this object as DataHandler makes the Items call below reach the base
				// method rather than this parameterless overload, which would otherwise call
				// itself.
				DataHandler dataHandler = this;
				dataHandler.WhereParameter = Where.whereParameter;
				dataHandler.OrderByParameter = OrderBy.orderByParameter;
				dataHandler.GroupByParameter = GroupBy.groupByParameter;
				dataHandler.AggregateParameter = Aggregate.aggregateParameter;
				// Cast throws InvalidCastException if the base returns any item of another type.
				_entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Category_Sales_for_1997>().ToList();
				
				return _entities;
		}
		
		public List<Northwind.Entities.Tables.Category_Sales_for_1997> Items(String CategoryName, Decimal? CategorySales)
		{
				// Rebuilds Where from scratch, so conditions added earlier are dropped, and a null
				// argument leaves that column unfiltered. The first non-null value is added
				// without a conjunction and later ones with AND. Items("Beverages", null) yields
				// the single condition CategoryName = "Beverages", and Items(null, null) yields an
				// empty Where. OrderBy, GroupBy and Aggregate are kept as they are.
				Where.whereParameter.Clear();
				if (CategoryName != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
						}
				}
				if (CategorySales!=null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.CategorySales, sqlEnum.OperandEnum.Equal, CategorySales);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategorySales, sqlEnum.OperandEnum.Equal, CategorySales);
						}
				}
				return Items();
		}
		
		public Northwind.Entities.Tables.Category_Sales_for_1997 Add(Northwind.Entities.Tables.Category_Sales_for_1997 item)
		{
				return (Northwind.Entities.Tables.Category_Sales_for_1997)base.Add(item);
		}
		
		public long Update(Northwind.Entities.Tables.Category_Sales_for_1997 item)
		{
				return base.Update(item);
		}
		
		public long Delete(Northwind.Entities.Tables.Category_Sales_for_1997 item)
		{
				return base.DeleteItem(item);
		}
		
		public long Delete()
		{
				// Deletes using only the current Where conditions. They are not cleared
				// afterwards, so a later parameterless Items call still applies them.
				base.WhereParameter = this.Where.whereParameter;
				return base.Delete();
		}
		
		public List<Northwind.Entities.Tables.Category_Sales_for_1997> Result
		{
				get
				{
						return this._entities;
				}
		}	
		
    }
}
