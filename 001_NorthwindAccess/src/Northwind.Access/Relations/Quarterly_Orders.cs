/*
 * Gives typed access to Quarterly_Orders rows on top of RelationsDataHandler, with conditions
 * written against ColumnEnum members and converted to column name strings. Items() passes the
 * inner where, order, group and aggregate objects to the base handler before querying and keeps
 * the cast result for Result. Single rows go through Add; AddToCache and UpdateCache batch rows
 * into one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
namespace Northwind.Business.Relations
{
	/// <summary>
	/// Quarterly Orders
	/// </summary> 
	public class Quarterly_Orders : RelationsDataHandler
	{
		#region Properties
		/// <summary>
		/// These properties hide the base members of the same names; Items() copies their inner
		/// objects into the base ones on each call.
		/// </summary>
		public CustomWhereParameter WhereParameter { get; set; }
		public CustomOrderByParameter OrderByParameter { get; set; }
		public CustomGroupByParameter GroupByParameter { get; set; }
		public CustomAggregateParameter AggregateParameter { get; set; }
		#endregion

		/// <summary>
		/// Pending rows for UpdateCache; nothing is written until that call.
		/// </summary>
		protected List<Entities.Relations.Quarterly_Orders> _cacheItemList = new List<Entities.Relations.Quarterly_Orders>();
		/// <summary>
		/// Stays null until the first Items() call.
		/// </summary>
		protected List<Entities.Relations.Quarterly_Orders> _entities = null;

		#region Constructor
		public Quarterly_Orders() :base()
        {
		  _dataItem = new Entities.Relations.Quarterly_Orders();
		  this.WhereParameter = new CustomWhereParameter();
		  this.OrderByParameter = new CustomOrderByParameter();
		  this.GroupByParameter = new CustomGroupByParameter();
		  this.AggregateParameter = new CustomAggregateParameter();
		}
		#endregion

		#region Cache
		public void AddToCache(Entities.Relations.Quarterly_Orders item)
		{
			_cacheItemList.Add(item);
		}
		public void UpdateCache()
		{
			// Items are written in queue order inside one transaction; the queue is cleared only
			// after EndTransaction(true), so a throwing Add leaves every item queued.
			this.BeginTransaction();
			foreach(var item in _cacheItemList)			
				base.Add(item);
			this.EndTransaction(true);
			_cacheItemList.Clear();
		}
		#endregion

		#region Add
		/// <summary>
		/// Stores a new entity built from the four column values; the as cast gives null if the
		/// base returns another type.
		/// </summary>
		public Entities.Relations.Quarterly_Orders Add(string CustomerID, string CompanyName, string City, string Country)
		{
			var item = new Entities.Relations.Quarterly_Orders(CustomerID, CompanyName, City, Country);
			return base.Add(item) as Entities.Relations.Quarterly_Orders;
		}
		#endregion

		#region Items
		public new List<Entities.Relations.Quarterly_Orders> Items()
		{
			// Assigning through the base-typed reference sets the base members, not the hiding
			// properties here.
			RelationsDataHandler handler = this;
			handler.WhereParameter = this.WhereParameter.whereParameter;
			handler.OrderByParameter = this.OrderByParameter.orderByParameter;
			handler.GroupByParameter = this.GroupByParameter.groupByParameter;
			handler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			// ToList fixes the result at query time and stores it for Result.
			_entities = handler.Items().Cast<Entities.Relations.Quarterly_Orders>().ToList();
			return _entities;
		}
		/// <summary>
		/// Adds an equality condition for each non-null argument and queries. Example: City
		/// "London", Country "UK", others null gives City = "London" AND Country = "UK".
		/// </summary>
		public List<Entities.Relations.Quarterly_Orders> Items(string CustomerID, string  CompanyName, string  City, string  Country)
		{
			// Earlier where conditions are discarded; order, group and aggregate settings remain.
			this.WhereParameter.whereParameter.Clear();
			if(CustomerID != null)
			{
				// An empty list means this is the first condition, so no AND is placed before it.
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
			}
			if(CompanyName != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
			}
			if(City != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
			}
			if(Country != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
			}
			return this.Items();
		}
		/// <summary>
		/// Hides the base Result; null before any query.
		/// </summary>
		public new List<Entities.Relations.Quarterly_Orders> Result { get { return _entities; } }
		#endregion

		#region Update
		/// <summary>
		/// Stores an entity the caller built, through the same base Add path.
		/// </summary>
		public Entities.Relations.Quarterly_Orders Add(Entities.Relations.Quarterly_Orders item)
		{
			return base.Add(item) as Entities.Relations.Quarterly_Orders;
		}
		#endregion

		#region CustomAggregateParameter
		/// <summary>
		/// Converts the column to its name before adding it, with the function, to the inner
		/// aggregate parameter.
		/// </summary>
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
		/// Overloads without a conjunction start the condition list; those with one append to it.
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
			/// <summary>
			/// Omitting direction sorts ascending.
			/// </summary>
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
		/// The names of these members are sent as column names, so they must match the data source.
		/// </summary>
		public enum ColumnEnum
		{
			CustomerID, 
			CompanyName, 
			City, 
			Country
		}
		#endregion
	}
}
