/*
 * Wraps the generic DataHandler for one row type, Northwind.Entities.Relations.Orders_Qry, so
 * callers can read and insert its rows using ColumnEnum members instead of raw column strings.
 * Filter, sort, group and aggregate settings collect in four nested wrappers, each of which writes
 * into an inner parameter object. Items() hands those inner objects to the base handler, runs the
 * query and casts each result to the entity type. The Items overload with one argument per column
 * rebuilds the filter from its non-null arguments and then calls Items(). Rows are inserted one at
 * a time through Add, or queued with AddToCache and written together by UpdateCache inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using sqlEnumSpace = sqlEnum;

namespace Northwind.Business.Views.dbo
{
	public class Orders_Qry : DataHandler
	{
		/// <summary>
		/// Both constructors set these four properties to fresh wrappers. Whatever a caller adds to
		/// them stays in place across Items calls; only the filtered Items overload clears
		/// anything, and it clears only the filter.
		/// </summary>
		public CustomWhereParameter Where { get; set; }
		public CustomOrderByParameter OrderBy { get; set; }
		public CustomGroupByParameter GroupBy { get; set; }
		public CustomAggregateParameter Aggregate { get; set; }

		/// <summary>
		/// Rows queued by AddToCache. They reach the base handler only when UpdateCache runs, and
		/// that method empties this list afterwards.
		/// </summary>
		protected
		List<IDataItem> _cacheItemList = new List<IDataItem>();

		public Orders_Qry() 
			: base() 
		{
			_dataItem = new Northwind.Entities.Relations.Orders_Qry();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		/// <summary>
		/// Stores the transaction object returned by the given handler's GetTransaction in
		/// _transaction, and also passes that handler to the base constructor.
		/// </summary>
		public Orders_Qry(IDataHandler dataHandler) 
			: base(dataHandler) 
		{
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Orders_Qry();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		public void AddToCache(Northwind.Entities.Relations.Orders_Qry item)
		{
			_cacheItemList.Add(item);
		}
		public void UpdateCache()
		{
			// All queued rows are added between BeginTransaction and EndTransaction(true). If an
			// Add throws, neither EndTransaction nor the Clear below runs, so the queue keeps
			// every row, including the rows already sent.
			BeginTransaction();
			foreach (IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			// The queue is cleared only after the transaction ends. A second UpdateCache call with
			// no new AddToCache calls in between therefore sends nothing.
			_cacheItemList.Clear();
		}

		/// <summary>
		/// Builds a new entity from the twenty column values, in ColumnEnum order, and inserts it
		/// through base.Add. The value base.Add returns is cast back to the entity type, so any
		/// other type there would throw InvalidCastException.
		/// </summary>
		public Northwind.Entities.Relations.Orders_Qry Add(int OrderID, string CustomerID, int EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, int ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country)
		{
			return (Northwind.Entities.Relations.Orders_Qry)base.Add(
				new Northwind.Entities.Relations.Orders_Qry(OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CompanyName, Address, City, Region, PostalCode, Country));
		}

		public List<Northwind.Entities.Relations.Orders_Qry> Items()
		{
			// Each wrapper's Add writes into the wrapper's inner object, so those inner objects
			// are what the base handler must receive. Assigning them on every call keeps the base
			// handler in step with whatever the caller added since the last query.
			DataHandler dataHandler = this;
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;

			var List = new List<Northwind.Entities.Relations.Orders_Qry>();
			// The call through the DataHandler reference reaches the base Items rather than this
			// method. Cast throws InvalidCastException if any returned item is not this entity
			// type, and the empty list created above is simply replaced.
			List = dataHandler.Items().Cast<Northwind.Entities.Relations.Orders_Qry>().ToList();
			return List;
		}

		/// <summary>
		/// A null string or a null nullable value means no filter on that column. Conditions
		/// already in Where are cleared first, so this overload replaces the filter rather than
		/// extending it, while OrderBy, GroupBy and Aggregate are left as they are.
		/// </summary>
		public List<Northwind.Entities.Relations.Orders_Qry> Items(int? OrderID, string CustomerID, int? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country)
		{
			Where.whereParameter.Clear();
			if (OrderID != null)
			{
				// The first non-null argument is added without a conjunction, and every later one
				// is joined with AND, giving equality tests in parameter order. For example,
				// OrderID 10248 and ShipCountry "France" with all else null give OrderID Equal
				// 10248, then AND ShipCountry Equal "France".
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.OrderID, sqlEnumSpace.OperandEnum.Equal, OrderID);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.OrderID, sqlEnumSpace.OperandEnum.Equal, OrderID);
				}
			}
			if (CustomerID != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.CustomerID, sqlEnumSpace.OperandEnum.Equal, CustomerID);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.CustomerID, sqlEnumSpace.OperandEnum.Equal, CustomerID);
				}
			}
			if (EmployeeID != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.EmployeeID, sqlEnumSpace.OperandEnum.Equal, EmployeeID);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.EmployeeID, sqlEnumSpace.OperandEnum.Equal, EmployeeID);
				}
			}
			if (OrderDate != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.OrderDate, sqlEnumSpace.OperandEnum.Equal, OrderDate);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.OrderDate, sqlEnumSpace.OperandEnum.Equal, OrderDate);
				}
			}
			if (RequiredDate != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.RequiredDate, sqlEnumSpace.OperandEnum.Equal, RequiredDate);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.RequiredDate, sqlEnumSpace.OperandEnum.Equal, RequiredDate);
				}
			}
			if (ShippedDate != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShippedDate, sqlEnumSpace.OperandEnum.Equal, ShippedDate);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShippedDate, sqlEnumSpace.OperandEnum.Equal, ShippedDate);
				}
			}
			if (ShipVia != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipVia, sqlEnumSpace.OperandEnum.Equal, ShipVia);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipVia, sqlEnumSpace.OperandEnum.Equal, ShipVia);
				}
			}
			if (Freight != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.Freight, sqlEnumSpace.OperandEnum.Equal, Freight);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.Freight, sqlEnumSpace.OperandEnum.Equal, Freight);
				}
			}
			if (ShipName != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipName, sqlEnumSpace.OperandEnum.Equal, ShipName);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipName, sqlEnumSpace.OperandEnum.Equal, ShipName);
				}
			}
			if (ShipAddress != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipAddress, sqlEnumSpace.OperandEnum.Equal, ShipAddress);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipAddress, sqlEnumSpace.OperandEnum.Equal, ShipAddress);
				}
			}
			if (ShipCity != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipCity, sqlEnumSpace.OperandEnum.Equal, ShipCity);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipCity, sqlEnumSpace.OperandEnum.Equal, ShipCity);
				}
			}
			if (ShipRegion != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipRegion, sqlEnumSpace.OperandEnum.Equal, ShipRegion);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipRegion, sqlEnumSpace.OperandEnum.Equal, ShipRegion);
				}
			}
			if (ShipPostalCode != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipPostalCode, sqlEnumSpace.OperandEnum.Equal, ShipPostalCode);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipPostalCode, sqlEnumSpace.OperandEnum.Equal, ShipPostalCode);
				}
			}
			if (ShipCountry != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.ShipCountry, sqlEnumSpace.OperandEnum.Equal, ShipCountry);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.ShipCountry, sqlEnumSpace.OperandEnum.Equal, ShipCountry);
				}
			}
			if (CompanyName != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.CompanyName, sqlEnumSpace.OperandEnum.Equal, CompanyName);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.CompanyName, sqlEnumSpace.OperandEnum.Equal, CompanyName);
				}
			}
			if (Address != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.Address, sqlEnumSpace.OperandEnum.Equal, Address);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.Address, sqlEnumSpace.OperandEnum.Equal, Address);
				}
			}
			if (City != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.City, sqlEnumSpace.OperandEnum.Equal, City);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.City, sqlEnumSpace.OperandEnum.Equal, City);
				}
			}
			if (Region != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.Region, sqlEnumSpace.OperandEnum.Equal, Region);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.Region, sqlEnumSpace.OperandEnum.Equal, Region);
				}
			}
			if (PostalCode != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.PostalCode, sqlEnumSpace.OperandEnum.Equal, PostalCode);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.PostalCode, sqlEnumSpace.OperandEnum.Equal, PostalCode);
				}
			}
			if (Country != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Orders_Qry.ColumnEnum.Country, sqlEnumSpace.OperandEnum.Equal, Country);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Orders_Qry.ColumnEnum.Country, sqlEnumSpace.OperandEnum.Equal, Country);
				}
			}

			// When every argument is null, no condition is added. The query then runs with an
			// empty filter plus whatever ordering, grouping and aggregates were set before.
			return Items();		}

		/// <summary>
		/// This override only forwards to the base Add. The typed Add above and UpdateCache both
		/// call base.Add directly, so code placed here would not run for them.
		/// </summary>
		public override IDataItem Add(IDataItem item)
		{

			return base.Add(item);
		}

		/// <summary>
		/// Enum.GetName turns each member into the string passed on as its column name, so
		/// ColumnEnum.ShipCity becomes "ShipCity". Renaming a member changes the name sent to the
		/// base handler.
		/// </summary>
		public enum ColumnEnum
		{
			OrderID,
			CustomerID,
			EmployeeID,
			OrderDate,
			RequiredDate,
			ShippedDate,
			ShipVia,
			Freight,
			ShipName,
			ShipAddress,
			ShipCity,
			ShipRegion,
			ShipPostalCode,
			ShipCountry,
			CompanyName,
			Address,
			City,
			Region,
			PostalCode,
			Country
		}

		/// <summary>
		/// Each wrapper derives from its base parameter type but writes into its own inner
		/// instance. Items() reads only that inner instance.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();

			public void Add(sqlEnumSpace.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}
		}
		/// <summary>
		/// The overloads with valueFrom and valueTo pass both bounds to the inner WhereParameter.
		/// The overloads taking a conjunction join a condition to the conditions before it, which
		/// is how the filtered Items overload adds every condition after the first.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();

			public void Add(ColumnEnum betweenColumn, sqlEnumSpace.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(ColumnEnum column, sqlEnumSpace.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
			public void Add(sqlEnumSpace.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnumSpace.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(sqlEnumSpace.ConjunctionEnum conjunction, ColumnEnum column, sqlEnumSpace.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
		}
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();

			/// <summary>
			/// When no direction is given, the sort direction defaults to ascending.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnumSpace.DirEnum direction = sqlEnumSpace.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
		}
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();

			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
		}
	}
}
