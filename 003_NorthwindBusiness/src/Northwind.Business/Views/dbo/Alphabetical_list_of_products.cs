/*
 * Wraps one product-list view in a typed data handler. Callers build filters, sort order, grouping
 * and aggregates through ColumnEnum-keyed builders. Items() copies the builders' inner parameter
 * objects onto the base DataHandler, asks it for rows, and casts them to the entity type. The
 * eleven-argument Items overload rebuilds only the where list, as an AND chain of equality tests
 * on its non-null arguments. Rows are written either one at a time through Add, or queued with
 * AddToCache and written together inside one transaction by UpdateCache. Builders, cache and
 * transaction live on the instance, so reusing one instance carries order, group and aggregate
 * settings into later queries.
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
	public class Alphabetical_list_of_products : DataHandler	
	{
		/// <summary>
		/// Each member name becomes a column name through Enum.GetName, so names must match the
		/// view's columns exactly. Renaming a member changes the column name passed to the
		/// parameter lists.
		/// </summary>
		public enum ColumnEnum
		{
			ProductID,
			ProductName,
			SupplierID,
			CategoryID,
			QuantityPerUnit,
			UnitPrice,
			UnitsInStock,
			UnitsOnOrder,
			ReorderLevel,
			Discontinued,
			CategoryName,
		}

		private CustomWhereParameter _where;
		/// <summary>
		/// This object may be replaced; Items() reads whichever instance is set at call time. A
		/// null here makes Items() throw a NullReferenceException.
		/// </summary>
		public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
		private CustomOrderByParameter _orderBy;
		public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
		private CustomGroupByParameter _groupBy;
		public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
		private CustomAggregateParameter _aggregate;
		public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }

		/// <summary>
		/// Conditions added here go into the inner whereParameter field, not into the inherited
		/// WhereParameter state. Only the inner object is handed to the base handler by Items().
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
			/// <summary>
			/// Between form: passes the column name and both bounds to the inner list with no
			/// conjunction, matching how the first condition of a chain is added.
			/// </summary>
			public void Add(Alphabetical_list_of_products.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			public void Add(Alphabetical_list_of_products.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), column), operand, value);
			}
			
			/// <summary>
			/// Between form prefixed with a conjunction, for a range condition that follows an
			/// earlier one.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, Alphabetical_list_of_products.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			
			/// <summary>
			/// The filtered Items overload uses this overload, with AND, for every condition after
			/// the first.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, Alphabetical_list_of_products.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				this.whereParameter.Add(conjunction, Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), column), operand, value);
			}
		}

		/// <summary>
		/// Collects sort keys in the inner orderByParameter. Direction defaults to ascending when
		/// omitted.
		/// </summary>
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			
			public void Add(Alphabetical_list_of_products.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				this.orderByParameter.Add(Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), column), direction);
			}			
		}
		
		/// <summary>
		/// Grouping columns collected here are forwarded by Items() as they are. The filtered Items
		/// overload never clears them.
		/// </summary>
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			
			public void Add(Alphabetical_list_of_products.ColumnEnum column)
			{
				this.groupByParameter.Add(Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), column));
			}			
		}
		
		/// <summary>
		/// Pairs an aggregate function with a column name in the inner aggregateParameter.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			
			public void Add(sqlEnum.FunctionEnum functionEnum, Alphabetical_list_of_products.ColumnEnum column)
			{
				this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Alphabetical_list_of_products.ColumnEnum), column));
			}			
		}
		
		/// <summary>
		/// Standalone handler: stores a fresh entity instance in _dataItem and gives each builder
		/// empty inner lists.
		/// </summary>
		public Alphabetical_list_of_products() {
			_dataItem = new Northwind.Entities.Relations.Alphabetical_list_of_products();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		
		/// <summary>
		/// Takes the given handler's transaction, so reads and writes through this instance join
		/// work already begun there. It is otherwise the same as the parameterless constructor.
		/// </summary>
		public Alphabetical_list_of_products(IDataHandler dataHandler) : base(dataHandler) {
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Alphabetical_list_of_products();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Rows queued by AddToCache and not yet written. The list is emptied only by UpdateCache.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		public void AddToCache(Northwind.Entities.Relations.Alphabetical_list_of_products item) {
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Writes every queued row between BeginTransaction and EndTransaction(true), then empties
		/// the queue. An empty queue still opens and ends a transaction. If base.Add throws
		/// partway, EndTransaction and Clear are skipped and the whole queue, including rows
		/// already sent, stays in the list, so a later call sends them again.
		/// </summary>
		public void UpdateCache()
		{
			BeginTransaction();
			// AsEnumerable on a List iterates the same list. Queuing a row from inside this loop
			// would make the enumerator throw InvalidOperationException.
			foreach(IDataItem item in _cacheItemList.AsEnumerable()) {
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}
		
		/// <summary>
		/// Builds an entity from the eleven values in constructor order, passes it to base.Add and
		/// casts the result back. The cast throws InvalidCastException if base.Add returns another
		/// IDataItem type.
		/// </summary>
		public Northwind.Entities.Relations.Alphabetical_list_of_products Add(int ProductID, string ProductName, int SupplierID, int CategoryID, string QuantityPerUnit, decimal UnitPrice, Int16 UnitsInStock, Int16 UnitsOnOrder, Int16 ReorderLevel, bool Discontinued, string CategoryName) {
			return (Northwind.Entities.Relations.Alphabetical_list_of_products)base.Add(new Northwind.Entities.Relations.Alphabetical_list_of_products(ProductID, ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued, CategoryName));
		}

		public List<Northwind.Entities.Relations.Alphabetical_list_of_products> Items() {
			// Typing the local as DataHandler binds the Items() call below to the base method,
			// which this one hides rather than overrides. Calling Items() on this would recurse
			// without end.
			DataHandler dataHandler = this;
			// Only the builders' inner lists are copied across. These assignments must come before
			// the query, or it would not see the builders' current contents.
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;
			var list = new List<Northwind.Entities.Relations.Alphabetical_list_of_products>();
			// Cast throws InvalidCastException if any returned item is not this entity type. The
			// empty list created on the previous line is simply replaced.
			list = dataHandler.Items().Cast<Northwind.Entities.Relations.Alphabetical_list_of_products>().ToList();
			return list;
		}
		
		/// <summary>
		/// Adds an equality test for each non-null argument, in parameter order, then runs Items().
		/// Example: ProductID 7 and CategoryName "Condiments", all else null, gives ProductID = 7
		/// AND CategoryName = Condiments. If every argument is null, the where list stays empty.
		/// </summary>
		public List<Northwind.Entities.Relations.Alphabetical_list_of_products> Items(int? ProductID, string ProductName, int? SupplierID, int? CategoryID, string QuantityPerUnit, decimal? UnitPrice, Int16? UnitsInStock, Int16? UnitsOnOrder, Int16? ReorderLevel, bool? Discontinued, string CategoryName) {
			// Discards conditions added earlier through Where.Add. Order, group and aggregate
			// settings are kept.
			Where.whereParameter.Clear();
			if (ProductID.HasValue) {
				// The first condition added takes no conjunction; each later one is prefixed with
				// AND.
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				}
			}
			if (ProductName != null) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
				}
			}
			if (SupplierID.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
				}
			}
			if (CategoryID.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
				}
			}
			if (QuantityPerUnit != null) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
				}
			}
			if (UnitPrice.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
				}
			}
			if (UnitsInStock.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
				}
			}
			if (UnitsOnOrder.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
				}
			}
			if (ReorderLevel.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
				}
			}
			if (Discontinued.HasValue) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
				}
			}
			// Strings are checked only against null, so an empty string still adds a CategoryName
			// = "" test.
			if (CategoryName != null) {
				if (Where.whereParameter.Count == 0) {
					Where.Add(Alphabetical_list_of_products.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
				} else {
					Where.Add(sqlEnum.ConjunctionEnum.AND, Alphabetical_list_of_products.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
				}
			}

			return Items();
		}

		/// <summary>
		/// Forwards unchanged to DataHandler.Add. The typed Add and UpdateCache call base.Add
		/// directly, so code added here would not run for them.
		/// </summary>
		public override IDataItem Add(IDataItem item) {
			return base.Add(item);
		}
	}
}
