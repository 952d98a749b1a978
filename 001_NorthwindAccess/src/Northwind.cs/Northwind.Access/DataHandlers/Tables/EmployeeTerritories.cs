/*
 * Gives typed access to the EmployeeTerritories table on top of DataHandler. Callers build
 * filters, sorting, grouping and aggregates through the nested Custom*Parameter wrappers, keyed by
 * ColumnEnum. Items() hands the wrappers' inner parameter objects to the base query, casts the
 * rows to the entity type and keeps them for Result. Inserts go straight through Add, or are
 * queued with AddToCache and flushed together by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Northwind.Entities.Tables;
namespace Northwind.Business.Tables
{
	public class EmployeeTerritories : DataHandler
	{
		public Northwind.Business.Tables.EmployeeTerritories.CustomWhereParameter Where { get; set; }
		public Northwind.Business.Tables.EmployeeTerritories.CustomOrderByParameter OrderBy { get; set; }
		public Northwind.Business.Tables.EmployeeTerritories.CustomGroupByParameter GroupBy { get; set; }
		public Northwind.Business.Tables.EmployeeTerritories.CustomAggregateParameter Aggregate { get; set; }

		public enum ColumnEnum
		{
			 EmployeeID
			,TerritoryID
		}
		/// <summary>
		/// Last list returned by Items(); Result exposes this same list, which is empty until the
		/// first query.
		/// </summary>
		protected List<Northwind.Entities.Tables.EmployeeTerritories> _entities = new List<Northwind.Entities.Tables.EmployeeTerritories>();
		/// <summary>
		/// Items queued by AddToCache, waiting for UpdateCache.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		public EmployeeTerritories() : base()
		{
			_dataItem = new Northwind.Entities.Tables.EmployeeTerritories();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		/// <summary>
		/// Stores the transaction object obtained from dataHandler in _transaction, besides passing
		/// dataHandler to the base constructor.
		/// </summary>
		public EmployeeTerritories(IDataHandler dataHandler) : base(dataHandler)
		{
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Tables.EmployeeTerritories();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		public void AddToCache(Northwind.Entities.Tables.EmployeeTerritories item)
		{
			_cacheItemList.Add(item);
		}
		/// <summary>
		/// Passes each queued item to base.Add inside one BeginTransaction/EndTransaction(true)
		/// pair, then empties the queue. If base.Add throws, EndTransaction and Clear are not
		/// reached and every item stays queued.
		/// </summary>
		public void UpdateCache()
		{
			BeginTransaction();
			foreach(IDataItem item in _cacheItemList)
				base.Add(item);
			EndTransaction(true);
			_cacheItemList.Clear();
		}

		/// <summary>
		/// Builds an entity from the two key values and inserts it through the typed Add below.
		/// </summary>
		public Northwind.Entities.Tables.EmployeeTerritories Add(int EmployeeID, string TerritoryID)
		{
			return (Northwind.Entities.Tables.EmployeeTerritories)Add(new Northwind.Entities.Tables.EmployeeTerritories(EmployeeID, TerritoryID));
		}

		/// <summary>
		/// Points the base handler's four parameter properties at the wrappers' inner objects, not
		/// at the wrappers themselves, before running the base query.
		/// </summary>
		public List<Northwind.Entities.Tables.EmployeeTerritories> Items()
		{
			DataHandler dh = this;
			dh.WhereParameter = Where.whereParameter;
			dh.OrderByParameter = OrderBy.orderByParameter;
			dh.GroupByParameter = GroupBy.groupByParameter;
			dh.AggregateParameter = Aggregate.aggregateParameter;
			_entities = dh.Items().Cast<Northwind.Entities.Tables.EmployeeTerritories>().ToList();
			return _entities;
		}
		/// <summary>
		/// Replaces any existing Where conditions with one Equal test per non-null argument, the
		/// first without a conjunction and later ones joined by AND. Items(5, "01581") yields
		/// EmployeeID Equal 5 AND TerritoryID Equal "01581"; Items(null, null) queries with an
		/// empty Where list. The conditions stay in Where after the call.
		/// </summary>
		public List<Northwind.Entities.Tables.EmployeeTerritories> Items(int? EmployeeID, string TerritoryID)
		{
			Where.whereParameter.Clear();
			if(EmployeeID!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				}
			}
			if(TerritoryID!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
				}
			}
			return Items();
		}

		public new Northwind.Entities.Tables.EmployeeTerritories Add(Northwind.Entities.Tables.EmployeeTerritories item)
		{
			return (Northwind.Entities.Tables.EmployeeTerritories)base.Add(item);
		}
		public new long Update(Northwind.Entities.Tables.EmployeeTerritories item)
		{
			return base.Update(item);
		}

		public new long Delete(Northwind.Entities.Tables.EmployeeTerritories item)
		{
			return base.DeleteItem(item);
		}
		/// <summary>
		/// Uses only the current Where conditions, which after Items(int?, string) are the ones it
		/// built; OrderBy, GroupBy and Aggregate are not copied.
		/// </summary>
		public new long Delete()
		{
			base.WhereParameter = this.Where.whereParameter;
			return base.Delete();
		}
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum,Enum.GetName(typeof(ColumnEnum),column));
			}
		}
		/// <summary>
		/// Each Add turns the ColumnEnum member into its name, e.g. ColumnEnum.TerritoryID becomes
		/// "TerritoryID", and writes to the inner whereParameter that Items and Delete hand to the
		/// base handler.
		/// </summary>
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
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction,Enum.GetName(typeof(ColumnEnum),column), operand, value);
			}

		}
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum),column),direction);
			}
		}
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum),column));
			}
		}
		/// <summary>
		/// Returns the list from the most recent Items call without querying again.
		/// </summary>
		public List<Northwind.Entities.Tables.EmployeeTerritories> Result
		{
			get
			{
				return _entities;
			}
		}
	}
}
