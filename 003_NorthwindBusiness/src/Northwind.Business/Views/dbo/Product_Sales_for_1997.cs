/*
 * Gives typed access, through the generic DataHandler, to rows of
 * Northwind.Entities.Relations.Product_Sales_for_1997: a category name, a product name and a sales
 * amount. Filter, sort, group and aggregate settings go into nested wrappers that pass ColumnEnum
 * member names on as column strings. Items() installs the wrappers' inner parameter objects on the
 * base handler, runs the query and casts each result. Rows are inserted singly with Add, or
 * batched with AddToCache and UpdateCache inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using sqlEnumSpace = sqlEnum;

namespace Northwind.Business.Views.dbo
{
	public class Product_Sales_for_1997 : DataHandler
	{
		public CustomWhereParameter Where { get; set; }
		public CustomOrderByParameter OrderBy { get; set; }
		public CustomGroupByParameter GroupBy { get; set; }
		public CustomAggregateParameter Aggregate { get; set; }

		/// <summary>
		/// Holds rows from AddToCache until UpdateCache adds them through base.Add. The list is
		/// emptied only after EndTransaction(true) returns.
		/// </summary>
		protected
		List<IDataItem> _cacheItemList = new List<IDataItem>();

		public Product_Sales_for_1997() 
			: base() 
		{
			_dataItem = new Northwind.Entities.Relations.Product_Sales_for_1997();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}
		/// <summary>
		/// Stores the transaction object that the given handler's GetTransaction returns, in
		/// addition to passing that handler to the base constructor.
		/// </summary>
		public Product_Sales_for_1997(IDataHandler dataHandler) 
			: base(dataHandler) 
		{
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Product_Sales_for_1997();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		public void AddToCache(Northwind.Entities.Relations.Product_Sales_for_1997 item)
		{
			_cacheItemList.Add(item);
		}
		public void UpdateCache()
		{
			// If any Add throws, the transaction is not ended here and the queue is kept whole,
			// including the rows already sent.
			BeginTransaction();
			foreach (IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Product_Sales_for_1997 Add(string CategoryName, string ProductName, decimal ProductSales)
		{
			return (Northwind.Entities.Relations.Product_Sales_for_1997)base.Add(
				new Northwind.Entities.Relations.Product_Sales_for_1997(CategoryName, ProductName, ProductSales));
		}

		public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items()
		{
			// Assigning the inner objects on each call makes the base query use everything added
			// through the wrappers so far. The call below goes through the DataHandler reference
			// to the base Items, and Cast throws InvalidCastException on any item of another type.
			DataHandler dataHandler = this;
			dataHandler.WhereParameter = Where.whereParameter;
			dataHandler.OrderByParameter = OrderBy.orderByParameter;
			dataHandler.GroupByParameter = GroupBy.groupByParameter;
			dataHandler.AggregateParameter = Aggregate.aggregateParameter;

			var List = new List<Northwind.Entities.Relations.Product_Sales_for_1997>();
			List = dataHandler.Items().Cast<Northwind.Entities.Relations.Product_Sales_for_1997>().ToList();
			return List;
		}

		/// <summary>
		/// Clears earlier Where conditions, then adds an Equal test for each non-null argument, the
		/// first without a conjunction and the rest joined with AND. For example, CategoryName
		/// "Seafood" and ProductSales 100m give CategoryName Equal "Seafood" AND ProductSales Equal
		/// 100. With all three arguments null, no condition is added.
		/// </summary>
		public List<Northwind.Entities.Relations.Product_Sales_for_1997> Items(string CategoryName, string ProductName, decimal? ProductSales)
		{
			Where.whereParameter.Clear();
			if (CategoryName != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Product_Sales_for_1997.ColumnEnum.CategoryName, sqlEnumSpace.OperandEnum.Equal, CategoryName);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Product_Sales_for_1997.ColumnEnum.CategoryName, sqlEnumSpace.OperandEnum.Equal, CategoryName);
				}
			}
			if (ProductName != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Product_Sales_for_1997.ColumnEnum.ProductName, sqlEnumSpace.OperandEnum.Equal, ProductName);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Product_Sales_for_1997.ColumnEnum.ProductName, sqlEnumSpace.OperandEnum.Equal, ProductName);
				}
			}
			if (ProductSales != null)
			{
				if (Where.whereParameter.Count == 0)
				{
					Where.Add(Product_Sales_for_1997.ColumnEnum.ProductSales, sqlEnumSpace.OperandEnum.Equal, ProductSales);
				}
				else
				{
					Where.Add(sqlEnumSpace.ConjunctionEnum.AND, Product_Sales_for_1997.ColumnEnum.ProductSales, sqlEnumSpace.OperandEnum.Equal, ProductSales);
				}
			}

			return Items();		}

		/// <summary>
		/// The typed Add and UpdateCache call base.Add directly, so code placed here would not run
		/// for them.
		/// </summary>
		public override IDataItem Add(IDataItem item)
		{

			return base.Add(item);
		}

		/// <summary>
		/// Enum.GetName turns each member into the column string that is passed on, so ProductSales
		/// becomes "ProductSales". Renaming a member changes the string sent to the base handler.
		/// </summary>
		public enum ColumnEnum
		{
			CategoryName,
			ProductName,
			ProductSales
		}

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
		/// The overloads taking a conjunction join a condition to the conditions before it.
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
