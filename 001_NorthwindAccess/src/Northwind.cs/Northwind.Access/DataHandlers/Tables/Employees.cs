/*
 * Gives typed access to the Employees table on top of DataHandler, in the same shape as
 * EmployeeTerritories. Nested wrappers turn ColumnEnum members into column-name strings for
 * filters, sorting, grouping and aggregates. Items() feeds the wrappers' inner parameter objects
 * to the base query and casts the rows to the Employees entity. Two Items overloads clear and
 * rebuild the Where list before querying: one by EmployeeID alone, and one from any mix of
 * non-null field values. Writes go through typed Add, Update and Delete, or through a queue that
 * UpdateCache flushes inside one Begin/EndTransaction pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Northwind.Entities.Tables;
namespace Northwind.Business.Tables
{
	public class Employees : DataHandler
	{
		public Northwind.Business.Tables.Employees.CustomWhereParameter Where { get; set; }
		public Northwind.Business.Tables.Employees.CustomOrderByParameter OrderBy { get; set; }
		public Northwind.Business.Tables.Employees.CustomGroupByParameter GroupBy { get; set; }
		public Northwind.Business.Tables.Employees.CustomAggregateParameter Aggregate { get; set; }

		/// <summary>
		/// Enum.GetName passes each member name verbatim as the column name, so renaming a member
		/// changes the string sent to the base handler.
		/// </summary>
		public enum ColumnEnum
		{
			 EmployeeID
			,LastName
			,FirstName
			,Title
			,TitleOfCourtesy
			,BirthDate
			,HireDate
			,Address
			,City
			,Region
			,PostalCode
			,Country
			,HomePhone
			,Extension
			,Photo
			,Notes
			,ReportsTo
			,PhotoPath
		}
		/// <summary>
		/// Holds the last Items() result, read back by Result; starts empty.
		/// </summary>
		protected List<Northwind.Entities.Tables.Employees> _entities = new List<Northwind.Entities.Tables.Employees>();
		/// <summary>
		/// Entities waiting, in AddToCache order, for UpdateCache.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();
		public Employees() : base()
		{
			_dataItem = new Northwind.Entities.Tables.Employees();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		/// <summary>
		/// Takes the transaction object from dataHandler, so both handlers refer to the same one.
		/// </summary>
		public Employees(IDataHandler dataHandler) : base(dataHandler)
		{
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Tables.Employees();
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		public void AddToCache(Northwind.Entities.Tables.Employees item)
		{
			_cacheItemList.Add(item);
		}
		/// <summary>
		/// Each queued item goes to base.Add in insertion order inside one
		/// BeginTransaction/EndTransaction(true) pair, and then the queue is cleared. An exception
		/// from base.Add leaves EndTransaction and Clear unreached, with all items still queued.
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
		/// EmployeeID is not a parameter: the entity is built from the other seventeen fields and
		/// inserted through the typed Add.
		/// </summary>
		public Northwind.Entities.Tables.Employees Add(string LastName, string FirstName, string Title, string TitleOfCourtesy, DateTime BirthDate, DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, int ReportsTo, string PhotoPath)
		{
			return (Northwind.Entities.Tables.Employees)Add(new Northwind.Entities.Tables.Employees(LastName, FirstName, Title, TitleOfCourtesy, BirthDate, HireDate, Address, City, Region, PostalCode, Country, HomePhone, Extension, Photo,  Notes, ReportsTo, PhotoPath));
		}

		/// <summary>
		/// Sets the base handler's WhereParameter, OrderByParameter, GroupByParameter and
		/// AggregateParameter to the wrappers' inner objects, runs the base Items, and casts each
		/// row to Employees.
		/// </summary>
		public List<Northwind.Entities.Tables.Employees> Items()
		{
			DataHandler dh = this;
			dh.WhereParameter = Where.whereParameter;
			dh.OrderByParameter = OrderBy.orderByParameter;
			dh.GroupByParameter = GroupBy.groupByParameter;
			dh.AggregateParameter = Aggregate.aggregateParameter;
			_entities = dh.Items().Cast<Northwind.Entities.Tables.Employees>().ToList();
			return _entities;
		}
		/// <summary>
		/// Discards earlier Where conditions and queries for EmployeeID Equal the given value; for
		/// example, Items(3) leaves the single condition EmployeeID Equal 3.
		/// </summary>
		public List<Northwind.Entities.Tables.Employees> Items(int EmployeeID)
		{
			Where.whereParameter.Clear();
			if(Where.whereParameter.Count==0)
			{
				Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
			}
			else
			{
				Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
			}
			return Items();
		}
		/// <summary>
		/// Clears Where, then adds an Equal condition for each non-null argument in parameter
		/// order; the first has no conjunction and each later one is joined with AND. Setting only
		/// City "London" and Country "UK" gives City Equal "London" AND Country Equal "UK". An
		/// empty string is not null, so it still adds a condition. Photo has no filter parameter.
		/// With every argument null, the query runs with an empty Where list.
		/// </summary>
		public List<Northwind.Entities.Tables.Employees> Items(int? EmployeeID, string LastName, string FirstName, string Title, string TitleOfCourtesy, DateTime? BirthDate, DateTime? HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, string Notes, int? ReportsTo, string PhotoPath)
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
			if(LastName!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
				}
			}
			if(FirstName!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
				}
			}
			if(Title!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
				}
			}
			if(TitleOfCourtesy!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
				}
			}
			// A non-null DateTime? is boxed as its DateTime value when passed as object.
			if(BirthDate!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
				}
			}
			if(HireDate!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
				}
			}
			if(Address!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
				}
			}
			if(City!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
				}
			}
			if(Region!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
				}
			}
			if(PostalCode!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
				}
			}
			if(Country!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
				}
			}
			if(HomePhone!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
				}
			}
			if(Extension!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
				}
			}
			if(Notes!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
				}
			}
			// ReportsTo is nullable here, unlike in Add, so this filter can be left out.
			if(ReportsTo!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
				}
			}
			if(PhotoPath!=null)
			{
				if(Where.whereParameter.Count==0)
				{
					Where.Add(ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
				}
				else
				{
					Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
				}
			}
			return Items();
		}

		/// <summary>
		/// Hides DataHandler.Add with a typed version and casts the base result back to Employees.
		/// </summary>
		public new Northwind.Entities.Tables.Employees Add(Northwind.Entities.Tables.Employees item)
		{
			return (Northwind.Entities.Tables.Employees)base.Add(item);
		}
		public new long Update(Northwind.Entities.Tables.Employees item)
		{
			return base.Update(item);
		}

		/// <summary>
		/// Routes to base.DeleteItem with the entity, rather than to the filter-based Delete().
		/// </summary>
		public new long Delete(Northwind.Entities.Tables.Employees item)
		{
			return base.DeleteItem(item);
		}
		/// <summary>
		/// Deletes using only the Where conditions currently held; after either Items overload,
		/// those are the ones that call built. Sort, grouping and aggregate settings are not
		/// copied.
		/// </summary>
		public new long Delete()
		{
			base.WhereParameter = this.Where.whereParameter;
			return base.Delete();
		}
		/// <summary>
		/// Adds a function and column-name pair to the inner aggregateParameter that Items passes
		/// to the base handler.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum,Enum.GetName(typeof(ColumnEnum),column));
			}
		}
		/// <summary>
		/// The between overloads send valueFrom and valueTo with the column name; the others send
		/// operand and value. All of them write to the inner whereParameter read by Items and
		/// Delete.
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
		/// <summary>
		/// Appends a column name and a direction, ascending by default, to the inner
		/// orderByParameter.
		/// </summary>
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum),column),direction);
			}
		}
		/// <summary>
		/// Appends a column name to the inner groupByParameter.
		/// </summary>
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum),column));
			}
		}
		/// <summary>
		/// Returns the list cached by the last Items call; it does not query.
		/// </summary>
		public List<Northwind.Entities.Tables.Employees> Result
		{
			get
			{
				return _entities;
			}
		}
	}
}
