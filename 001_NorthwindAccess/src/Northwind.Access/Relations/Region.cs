/*
 * Gives typed access to Region rows through RelationsDataHandler. Conditions are written with
 * ColumnEnum members, stored in inner parameter objects and passed to the base handler by Items(),
 * which casts and keeps the result for Result. Rows are stored singly through Add, or batched by
 * AddToCache and UpdateCache inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
namespace Northwind.Business.Relations
{
	/// <summary>
	/// Region
	/// </summary> 
	public class Region : RelationsDataHandler
	{
		#region Properties
		public CustomWhereParameter WhereParameter { get; set; }
		public CustomOrderByParameter OrderByParameter { get; set; }
		public CustomGroupByParameter GroupByParameter { get; set; }
		public CustomAggregateParameter AggregateParameter { get; set; }
		#endregion

		/// <summary>
		/// Queue filled by AddToCache and written and cleared by UpdateCache.
		/// </summary>
		protected List<Entities.Relations.Region> _cacheItemList = new List<Entities.Relations.Region>();
		protected List<Entities.Relations.Region> _entities = null;

		#region Constructor
		public Region() :base()
        {
		  _dataItem = new Entities.Relations.Region();
		  this.WhereParameter = new CustomWhereParameter();
		  this.OrderByParameter = new CustomOrderByParameter();
		  this.GroupByParameter = new CustomGroupByParameter();
		  this.AggregateParameter = new CustomAggregateParameter();
		}
		#endregion

		#region Cache
		public void AddToCache(Entities.Relations.Region item)
		{
			_cacheItemList.Add(item);
		}
		public void UpdateCache()
		{
			// All queued rows are added in one transaction; if an Add throws, EndTransaction(true)
			// and Clear are skipped and the queue keeps its items.
			this.BeginTransaction();
			foreach(var item in _cacheItemList)			
				base.Add(item);
			this.EndTransaction(true);
			_cacheItemList.Clear();
		}
		#endregion

		#region Add
		/// <summary>
		/// Builds a Region entity from its two column values and stores it; the as cast gives null
		/// for any other returned type.
		/// </summary>
		public Entities.Relations.Region Add(int RegionID, string RegionDescription)
		{
			var item = new Entities.Relations.Region(RegionID, RegionDescription);
			return base.Add(item) as Entities.Relations.Region;
		}
		#endregion

		#region Items
		public new List<Entities.Relations.Region> Items()
		{
			// The base-typed reference reaches the base members hidden by the properties here, so
			// the query uses the inner parameter objects.
			RelationsDataHandler handler = this;
			handler.WhereParameter = this.WhereParameter.whereParameter;
			handler.OrderByParameter = this.OrderByParameter.orderByParameter;
			handler.GroupByParameter = this.GroupByParameter.groupByParameter;
			handler.AggregateParameter = this.AggregateParameter.aggregateParameter;
			_entities = handler.Items().Cast<Entities.Relations.Region>().ToList();
			return _entities;
		}
		/// <summary>
		/// Filters by exact RegionID alone; after the Clear the list is empty, so the condition is
		/// added without a conjunction.
		/// </summary>
		public List<Entities.Relations.Region> Items(int RegionID)
		{
			this.WhereParameter.whereParameter.Clear();
			if(this.WhereParameter.whereParameter.Count == 0)
				 this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
			else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
			return this.Items();
		}
		/// <summary>
		/// Nullable form: each non-null argument adds an equality condition. Example: RegionID 2
		/// and RegionDescription null gives only RegionID = 2; both null gives no condition.
		/// </summary>
		public List<Entities.Relations.Region> Items(int? RegionID, string  RegionDescription)
		{
			// Clearing drops earlier where conditions but keeps order, group and aggregate
			// settings.
			this.WhereParameter.whereParameter.Clear();
			if(RegionID != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
			}
			if(RegionDescription != null)
			{
				if(this.WhereParameter.whereParameter.Count == 0)
					 this.WhereParameter.Add(ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
				else this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
			}
			return this.Items();
		}
		/// <summary>
		/// Returns the list from the latest Items() call; null before the first.
		/// </summary>
		public new List<Entities.Relations.Region> Result { get { return _entities; } }
		#endregion

		#region Update
		public Entities.Relations.Region Add(Entities.Relations.Region item)
		{
			return base.Add(item) as Entities.Relations.Region;
		}
		#endregion

		#region CustomAggregateParameter
		/// <summary>
		/// Passes the function and the column name string to the inner aggregate parameter.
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
		/// Every overload converts the column enum to its name before forwarding; the conjunction
		/// overloads join conditions after the first.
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
			/// Direction defaults to ascending.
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
		/// Member names are the strings sent as column names; their numeric values are not used.
		/// </summary>
		public enum ColumnEnum
		{
			RegionID, 
			RegionDescription
		}
		#endregion
	}
}
