/*
 * Wraps one data source, with the columns ProductID and ProductName, in a typed layer over
 * DataHandler. Conditions for filtering, sorting, grouping and aggregates are collected through
 * the nested wrapper classes. These wrappers map ColumnEnum values to column-name strings and keep
 * them in inner parameter objects. Items passes those inner objects to the base handler, casts the
 * rows to the entity type and stores them for Result. Single writes go directly to the base class.
 * Batched writes are queued with AddToCache and flushed by UpdateCache in one transaction.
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
	
	public class Current_Product_List : DataHandler
	{
		
		public CustomWhereParameter Where { get; set; }

		
		public CustomOrderByParameter OrderBy { get; set; }
	
		
		public CustomGroupByParameter GroupBy { get; set; }
		
		
		public CustomAggregateParameter Aggregate { get; set; }
		
		/// <summary>
		/// Enum.GetName turns ProductName (value 1) into "ProductName", and that string is the
		/// column name sent to the inner parameters.
		/// </summary>
		public enum ColumnEnum
		{
			
			ProductID=0,
			
			ProductName=1
		}
		
		
		#region CustomParameters
		
		public class CustomWhereParameter : WhereParameter
		{
			
			/// <summary>
			/// Stores a between-style condition, the column name plus both bounds, in the inner
			/// whereParameter.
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
			/// Like the between overload above, with a conjunction linking it to the conditions
			/// already present.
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
			/// This inner object, not the wrapper, is what Items and Delete assign to the handler.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();
		}
		
		
		public class CustomOrderByParameter : OrderByParameter
		{
			/// <summary>
			/// Ascending unless a direction is given.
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
		/// Rows from the most recent Items call, exposed through Result; it is empty before any
		/// query.
		/// </summary>
		protected List<Northwind.Entities.Tables.Current_Product_List> _entities = new List<Northwind.Entities.Tables.Current_Product_List>();
		
		/// <summary>
		/// Pending items from AddToCache; they reach the base Add only in UpdateCache.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		
		public Current_Product_List()
		{
				_dataItem = new Northwind.Entities.Tables.Current_Product_List();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
				Aggregate = new CustomAggregateParameter();
		}
		
		public Current_Product_List(IDataHandler dataHandler) : 
				base(dataHandler)
		{
				// Adopts the transaction object of the handler passed in.
				_transaction = dataHandler.GetTransaction();
				_dataItem = new Northwind.Entities.Tables.Current_Product_List();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
				Aggregate = new CustomAggregateParameter();
		}
		
		public void AddToCache(Northwind.Entities.Tables.Current_Product_List item)
		{
				_cacheItemList.Add(item);
		}

		public void UpdateCache()
		{
				// Wraps all queued adds in one BeginTransaction/EndTransaction(true) pair and
				// empties the queue afterwards. An exception from an Add leaves the transaction
				// unended and the queue intact.
				BeginTransaction();
				foreach (var item in _cacheItemList)
				{
						base.Add(item);
				}
				EndTransaction(true);
				_cacheItemList.Clear();
		}
		
		public Northwind.Entities.Tables.Current_Product_List Add(Int32 ProductID, String ProductName)
		{
				// Constructs the entity from the ID and name, then casts the base Add result back
				// to the typed entity.
				return (Northwind.Entities.Tables.Current_Product_List)base.Add(new Northwind.Entities.Tables.Current_Product_List(ProductID, ProductName));
		}
		
		
		public List<Northwind.Entities.Tables.Current_Product_List> Items()
		{
				// The DataHandler-typed reference makes the call below bind to the base Items, not
				// to this overload.
				DataHandler dataHandler = this;
				dataHandler.WhereParameter = Where.whereParameter;
				dataHandler.OrderByParameter = OrderBy.orderByParameter;
				dataHandler.GroupByParameter = GroupBy.groupByParameter;
				dataHandler.AggregateParameter = Aggregate.aggregateParameter;
				// Any returned item that is not this entity type makes Cast throw
				// InvalidCastException.
				_entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Current_Product_List>().ToList();
				
				return _entities;
		}
		
		public List<Northwind.Entities.Tables.Current_Product_List> Items(Int32? ProductID, String ProductName)
		{
				// Clears Where first, then adds an Equal condition for each non-null argument: the
				// first without a conjunction, the next with AND. Items(7, null) gives ProductID =
				// 7 (the nullable is boxed as its int value). Items(7, "Tea") gives ProductID = 7
				// AND ProductName = "Tea". With both null, Where stays empty. Sorting, grouping
				// and aggregate settings are left untouched.
				Where.whereParameter.Clear();
				if (ProductID!=null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
						}
				}
				if (ProductName != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
						}
				}
				return Items();
		}
		
		public Northwind.Entities.Tables.Current_Product_List Add(Northwind.Entities.Tables.Current_Product_List item)
		{
				return (Northwind.Entities.Tables.Current_Product_List)base.Add(item);
		}
		
		public long Update(Northwind.Entities.Tables.Current_Product_List item)
		{
				return base.Update(item);
		}
		
		public long Delete(Northwind.Entities.Tables.Current_Product_List item)
		{
				return base.DeleteItem(item);
		}
		
		public long Delete()
		{
				// Only Where is applied to the delete, and its conditions remain set afterwards.
				base.WhereParameter = this.Where.whereParameter;
				return base.Delete();
		}
		
		public List<Northwind.Entities.Tables.Current_Product_List> Result
		{
				get
				{
						return this._entities;
				}
		}	
		
    }
}
