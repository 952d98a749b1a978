/*
 * Gives typed access to Quarterly_Orders rows by wrapping the base DataHandler. The nested Where,
 * OrderBy, GroupBy and Aggregate objects collect conditions keyed by ColumnEnum names into inner
 * lists. Items() copies those lists onto the handler before it reads and casts the rows. The
 * four-argument Items overload rebuilds the Where list from whichever arguments are not null.
 * AddToCache and UpdateCache let callers queue rows and write them in one batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
	public class Quarterly_Orders : DataHandler
	{
		private CustomWhereParameter _where;
		private CustomOrderByParameter _orderBy;
		private CustomGroupByParameter _groupBy;
		private CustomAggregateParameter _aggregate;
		public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
		public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
		public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
		public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }
		
		/// <summary>
		/// Rows waiting for UpdateCache; adding to it touches no stored data.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		
		public Quarterly_Orders() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Quarterly_Orders();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		public Quarterly_Orders(IDataHandler dataHandler) : base(dataHandler)
		{
			// Joins the other handler's transaction, so this handler's adds share its transaction.
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Quarterly_Orders();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		
		public void AddToCache(Northwind.Entities.Relations.Quarterly_Orders item)
		{
			_cacheItemList.Add(item);
		}
		
		public void UpdateCache()
		{
			// The batch runs inside one BeginTransaction and EndTransaction(true) pair. An empty
			// cache still opens and ends a transaction.
			BeginTransaction();
			foreach(IDataItem item in _cacheItemList)
				base.Add(item);
			EndTransaction(true);
			// Runs only after every Add succeeds; if one throws, the rows remain queued.
			_cacheItemList.Clear();
		}
		
		public Northwind.Entities.Relations.Quarterly_Orders Add(string CustomerID, string CompanyName, string City, string Country)
		{
			// The four strings go to the entity constructor in this order; the base Add's result
			// is cast back to the typed entity.
			return (Northwind.Entities.Relations.Quarterly_Orders)(base.Add(new Northwind.Entities.Relations.Quarterly_Orders(CustomerID,CompanyName,City,Country)));
		}
		
		public List<Northwind.Entities.Relations.Quarterly_Orders> Items()
		{
			DataHandler dataHandler = this;
			// The handler reads the nested objects' inner lists. Conditions stored through members
			// inherited from WhereParameter and the other base types are not the ones passed here.
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;
			
			List<Northwind.Entities.Relations.Quarterly_Orders> products = new List<Northwind.Entities.Relations.Quarterly_Orders>();
			// A returned item of another type makes Cast throw InvalidCastException while ToList
			// runs.
			products = dataHandler.Items().Cast<Northwind.Entities.Relations.Quarterly_Orders>().ToList();
			return products;
		}
		
		public List<Northwind.Entities.Relations.Quarterly_Orders> Items(string CustomerID, string CompanyName, string City, string Country)
		{
			// Clearing first means each call filters only by its own arguments. The first non-null
			// argument adds a plain Equal condition and each later one is joined with AND. For
			// City "London" and Country "UK" only, that gives City Equal London AND Country Equal
			// UK.
			Where.whereParameter.Clear();
			if (CustomerID != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.CustomerID,sqlEnum.OperandEnum.Equal, CustomerID);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
			}
			if (CompanyName != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.CompanyName,sqlEnum.OperandEnum.Equal, CompanyName);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
			}
			if (City != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.City,sqlEnum.OperandEnum.Equal, City);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
			}
			if (Country != null)
			{
				if (Where.whereParameter.Count == 0)
					Where.Add(ColumnEnum.Country,sqlEnum.OperandEnum.Equal, Country);
				else
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
			}
			
			return Items();
		}
			
		public override IDataItem Add( IDataItem item)
		{
			return base.Add(item);
		}
		
		public class CustomAggregateParameter : AggregateParameter
		{
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{ aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column)); }
			internal AggregateParameter aggregateParameter = new AggregateParameter();
		}
		
		public class CustomWhereParameter : WhereParameter
		{
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{ whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo); }
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{ whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value); }
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{ whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo); }
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{ whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value); }
			/// <summary>
			/// The list that Items() hands to the base handler; all four Add overloads write into
			/// it.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();
		}

		public class CustomOrderByParameter : OrderByParameter
		{
			/// <summary>
			/// When no direction is given, sorting is ascending.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{ orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction); }
			internal OrderByParameter orderByParameter = new OrderByParameter();
		}
		
		public class CustomGroupByParameter : GroupByParameter
		{
			public void Add(ColumnEnum column)
			{ groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column)); }
			internal GroupByParameter groupByParameter = new GroupByParameter();
		}
		
		/// <summary>
		/// Enum.GetName turns each member into the column name sent to the base lists, so
		/// CompanyName becomes "CompanyName".
		/// </summary>
		public enum ColumnEnum
		{
			CustomerID = 0,
			CompanyName = 1,
			City = 2,
			Country = 3
		}
}
}
