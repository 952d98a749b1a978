/*
 * Exposes a two-column product view through the shared DataHandler machinery. Queries are shaped
 * with builders keyed by ColumnEnum. Items() copies their inner parameter lists onto the base
 * handler before fetching and casting rows. The two-argument Items overload replaces just the
 * where conditions with equality tests on its non-null arguments. Writes go through Add
 * immediately, or through AddToCache followed by UpdateCache, which sends the whole queue inside
 * one transaction.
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
	public class Current_Product_List : DataHandler	
	{
		/// <summary>
		/// Enum.GetName turns these names into column names, so spelling must match the view.
		/// </summary>
		public enum ColumnEnum
		{
			ProductID,
			ProductName,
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
		/// Each Add overload writes to the inner whereParameter, which is the only where list
		/// Items() forwards.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
			/// <summary>
			/// Starts a chain with a range test on one column; the column name and both bounds go
			/// to the inner list.
			/// </summary>
			public void Add(Current_Product_List.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Current_Product_List.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(Current_Product_List.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Current_Product_List.ColumnEnum), column), operand, value);
			}
			
			/// <summary>
			/// Range test joined to earlier conditions by the given conjunction.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, Current_Product_List.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Current_Product_List.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(sqlEnum.ConjunctionEnum conjunction, Current_Product_List.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Current_Product_List.ColumnEnum), column), operand, value);
			}
		}

		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			
			/// <summary>
			/// Omitting the direction sorts ascending.
			/// </summary>
			public void Add(Current_Product_List.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				this.orderByParameter.Add(Enum.GetName(typeof(Current_Product_List.ColumnEnum), column), direction);
			}			
		}
		
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			
			public void Add(Current_Product_List.ColumnEnum column)
			{
				this.groupByParameter.Add(Enum.GetName(typeof(Current_Product_List.ColumnEnum), column));
			}			
		}
		
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			
			public void Add(sqlEnum.FunctionEnum functionEnum, Current_Product_List.ColumnEnum column)
			{
				this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Current_Product_List.ColumnEnum), column));
			}			
		}
		
		/// <summary>
		/// Gives the handler an empty entity instance in _dataItem and fresh, empty builders.
		/// </summary>
		public Current_Product_List() {
			_dataItem = new Northwind.Entities.Views.dbo.Current_Product_List();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		
		/// <summary>
		/// Reuses the transaction of the handler passed in, so both work in the same unit.
		/// </summary>
		public Current_Product_List(IDataHandler dataHandler) : base(dataHandler) {
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Views.dbo.Current_Product_List();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Holds rows waiting for UpdateCache.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		public void AddToCache(Northwind.Entities.Views.dbo.Current_Product_List item) {
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// An empty queue still runs a begin/end transaction pair. If any base.Add throws, the
		/// queue is neither ended nor cleared, so all of its rows remain for the next call.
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
		/// Builds the entity from ProductID and ProductName and casts the base.Add result back;
		/// another returned type would throw InvalidCastException.
		/// </summary>
		public Northwind.Entities.Views.dbo.Current_Product_List Add(int ProductID, string ProductName) {
			return (Northwind.Entities.Views.dbo.Current_Product_List)base.Add(new Northwind.Entities.Views.dbo.Current_Product_List(ProductID, ProductName));
		}

		public List<Northwind.Entities.Views.dbo.Current_Product_List> Items() {
			// Declared as DataHandler so the Items() call below reaches the base method instead of
			// recursing into this hiding one.
			DataHandler dataHandler = this;
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;
			var list = new List<Northwind.Entities.Views.dbo.Current_Product_List>();
			// Every returned item must be this entity type, or Cast throws InvalidCastException.
			list = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Current_Product_List>().ToList();
			return list;
		}
		
		/// <summary>
		/// Example: ProductID 3 with ProductName null gives ProductID = 3. With both given, it
		/// gives ProductID = 3 AND ProductName = the string. With neither, no where condition
		/// remains.
		/// </summary>
		public List<Northwind.Entities.Views.dbo.Current_Product_List> Items(int? ProductID, string ProductName) {
			// Wipes conditions set earlier through Where.Add; sorting, grouping and aggregates
			// persist.
			Where.whereParameter.Clear();
			if (ProductID.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Current_Product_List.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Current_Product_List.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				}
			}
			if (ProductName != null) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Current_Product_List.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Current_Product_List.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				}
			}

			return Items();
		}

		/// <summary>
		/// Forwards to DataHandler.Add unchanged. The class's own writes call base.Add, so they
		/// skip this method.
		/// </summary>
		public override IDataItem Add(IDataItem item) {
			return base.Add(item);
		}
	}
}
