/*
 * Wraps one data source with four text columns (City, CompanyName, ContactName, Relationship) in a
 * typed layer over DataHandler. Where, OrderBy, GroupBy and Aggregate each translate a ColumnEnum
 * value into its member name and record it in an inner parameter object. Items assigns those inner
 * objects to the base handler, runs the base query and keeps the resulting typed list for Result.
 * Add, Update and both Delete overloads delegate to the base class. AddToCache and UpdateCache let
 * callers queue several inserts and write them inside one transaction.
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
	
	public class Customer_and_Suppliers_by_City : DataHandler
	{
		
		public CustomWhereParameter Where { get; set; }

		
		public CustomOrderByParameter OrderBy { get; set; }
	
		
		public CustomGroupByParameter GroupBy { get; set; }
		
		
		public CustomAggregateParameter Aggregate { get; set; }
		
		/// <summary>
		/// The member name is the column name: Enum.GetName maps Relationship (value 3) to
		/// "Relationship", and ContactName (value 2) to "ContactName".
		/// </summary>
		public enum ColumnEnum
		{
			
			City=0,
			
			CompanyName=1,
			
			ContactName=2,
			
			Relationship=3
		}
		
		
		#region CustomParameters
		
		public class CustomWhereParameter : WhereParameter
		{
			
			/// <summary>
			/// Records a between-style condition, the column name with its lower and upper bound,
			/// in the inner whereParameter.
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
			/// The between overload with a conjunction that joins it to conditions already added.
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
			/// Items and Delete pass this inner object to the handler, so conditions must land here
			/// to take effect.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();
		}
		
		
		public class CustomOrderByParameter : OrderByParameter
		{
			/// <summary>
			/// Without a direction argument the column sorts ascending.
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
		/// Last query result, returned as is by Result; it is an empty list until Items runs.
		/// </summary>
		protected List<Northwind.Entities.Tables.Customer_and_Suppliers_by_City> _entities = new List<Northwind.Entities.Tables.Customer_and_Suppliers_by_City>();
		
		/// <summary>
		/// Queue filled by AddToCache and emptied by UpdateCache after a completed write.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		
		public Customer_and_Suppliers_by_City()
		{
				_dataItem = new Northwind.Entities.Tables.Customer_and_Suppliers_by_City();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
				Aggregate = new CustomAggregateParameter();
		}
		
		public Customer_and_Suppliers_by_City(IDataHandler dataHandler) : 
				base(dataHandler)
		{
				// Uses the transaction object of the handler passed in as this object's own.
				_transaction = dataHandler.GetTransaction();
				_dataItem = new Northwind.Entities.Tables.Customer_and_Suppliers_by_City();
				Where = new CustomWhereParameter();
				OrderBy = new CustomOrderByParameter();
				GroupBy = new CustomGroupByParameter();
				Aggregate = new CustomAggregateParameter();
		}
		
		public void AddToCache(Northwind.Entities.Tables.Customer_and_Suppliers_by_City item)
		{
				_cacheItemList.Add(item);
		}

		public void UpdateCache()
		{
				// Begins a transaction, calls the base Add for every queued item in order, ends
				// the transaction with true and clears the queue. If any Add throws, the last two
				// steps do not run and all queued items stay queued.
				BeginTransaction();
				foreach (var item in _cacheItemList)
				{
						base.Add(item);
				}
				EndTransaction(true);
				_cacheItemList.Clear();
		}
		
		public Northwind.Entities.Tables.Customer_and_Suppliers_by_City Add(String City, String CompanyName, String ContactName, String Relationship)
		{
				// Creates the entity from the four strings and casts the item returned by the base
				// Add back to the typed entity.
				return (Northwind.Entities.Tables.Customer_and_Suppliers_by_City)base.Add(new Northwind.Entities.Tables.Customer_and_Suppliers_by_City(City, CompanyName, ContactName, Relationship));
		}
		
		
		public List<Northwind.Entities.Tables.Customer_and_Suppliers_by_City> Items()
		{
				// Holding this object as DataHandler sends the Items call below to the base
				// method; calling Items() on this class would recurse into this overload.
				DataHandler dataHandler = this;
				dataHandler.WhereParameter = Where.whereParameter;
				dataHandler.OrderByParameter = OrderBy.orderByParameter;
				dataHandler.GroupByParameter = GroupBy.groupByParameter;
				dataHandler.AggregateParameter = Aggregate.aggregateParameter;
				// Cast raises InvalidCastException if the base yields any item of a different
				// type.
				_entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Customer_and_Suppliers_by_City>().ToList();
				
				return _entities;
		}
		
		public List<Northwind.Entities.Tables.Customer_and_Suppliers_by_City> Items(String City, String CompanyName, String ContactName, String Relationship)
		{
				// Starts from an empty Where, so earlier conditions are discarded, and skips every
				// null argument. Non-null values become Equal conditions in argument order: the
				// first has no conjunction, each later one is joined with AND. For Items(null,
				// "A", "B", null), CompanyName = "A" is added first, then AND ContactName = "B".
				// With all four null, Where ends up empty. OrderBy, GroupBy and Aggregate keep
				// whatever was set on them before.
				Where.whereParameter.Clear();
				if (City != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
						}
				}
				if (CompanyName != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
						}
				}
				if (ContactName != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
						}
				}
				if (Relationship != null)
				{
						if (Where.whereParameter.Count == 0)
						{
								Where.Add(ColumnEnum.Relationship, sqlEnum.OperandEnum.Equal, Relationship);
						}
						else
						{
								Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Relationship, sqlEnum.OperandEnum.Equal, Relationship);
						}
				}
				return Items();
		}
		
		public Northwind.Entities.Tables.Customer_and_Suppliers_by_City Add(Northwind.Entities.Tables.Customer_and_Suppliers_by_City item)
		{
				return (Northwind.Entities.Tables.Customer_and_Suppliers_by_City)base.Add(item);
		}
		
		public long Update(Northwind.Entities.Tables.Customer_and_Suppliers_by_City item)
		{
				return base.Update(item);
		}
		
		public long Delete(Northwind.Entities.Tables.Customer_and_Suppliers_by_City item)
		{
				return base.DeleteItem(item);
		}
		
		public long Delete()
		{
				// The delete uses Where alone, and those conditions stay in place for later Items
				// or Delete calls.
				base.WhereParameter = this.Where.whereParameter;
				return base.Delete();
		}
		
		public List<Northwind.Entities.Tables.Customer_and_Suppliers_by_City> Result
		{
				get
				{
						return this._entities;
				}
		}	
		
    }
}
