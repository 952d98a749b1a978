/*
 * Gives typed access to rows shaped as the Sales_by_Category relation through the shared
 * DataHandler base. Callers build a query by passing ColumnEnum members to the nested Where,
 * OrderBy, GroupBy and Aggregate builders. Each builder turns the member into its name string and
 * stores it in an inner parameter object. Items() then hands those four inner objects to the base
 * handler, runs its query and casts each returned item to the entity type. Rows are written one at
 * a time through Add, or queued with AddToCache and written together by UpdateCache inside one
 * transaction.
 */
using Northwind.Entities;

namespace Northwind.Business
{
	namespace Views.dbo
	{
		public class Sales_by_Category : DataHandler
		{
		public CustomWhereParameter Where { get; set; }
		/// <summary>
		/// Conditions added here are kept in the inner whereParameter, not in the state this class
		/// inherits, and Items() reads only that inner field.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
            /// <summary>
            /// Two-value form that forwards the column name with valueFrom and valueTo to the inner
            /// whereParameter.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            
			/// <summary>
			/// The same two-value form, prefixed by a conjunction so it can follow an earlier
			/// condition.
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
			{
				whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
		}
		
		public CustomOrderByParameter OrderBy { get; set; }
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
			
			/// <summary>
			/// Direction falls back to ascending when the caller omits it.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), direction);
			}
		}
		
		public CustomGroupByParameter GroupBy { get; set; }
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
			
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
			}
		}
		
		public CustomAggregateParameter Aggregate { get; set; }
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
			
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
			}
		}
		/// <summary>
		/// Member names double as column names, because every builder calls System.Enum.GetName.
		/// ProductSales is sent as the string "ProductSales", so renaming a member changes the
		/// column that is queried.
		/// </summary>
		public enum ColumnEnum : int
		{
			CategoryID,
			CategoryName,
			ProductName,
			ProductSales,
		}
		
		/// <summary>
		/// Creates fresh, empty builders and a blank entity for _dataItem, and copies no
		/// transaction.
		/// </summary>
		public Sales_by_Category()
		{
			_dataItem = new Entities.Relations.Sales_by_Category();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Stores the transaction returned by the given handler's GetTransaction in _transaction,
		/// then sets up the same empty builders as the parameterless constructor.
		/// </summary>
		public Sales_by_Category(IDataHandler dataHandler) : base(dataHandler)
		{
			this._transaction = dataHandler.GetTransaction();

			_dataItem = new Entities.Relations.Sales_by_Category();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Rows queued here are not passed to DataHandler.Add until UpdateCache runs.
		/// </summary>
		protected System.Collections.Generic.List<IDataItem> _cacheItemList = new System.Collections.Generic.List<IDataItem>();
		
		public void AddToCache(Entities.Relations.Sales_by_Category item)
		{
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Writes each queued row through DataHandler.Add between BeginTransaction and
		/// EndTransaction(true), then empties the queue. If an Add throws, EndTransaction and Clear
		/// are skipped, so the rows stay queued.
		/// </summary>
		public void UpdateCache()
		{
			BeginTransaction();
			foreach (var item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}
		
		/// <summary>
		/// Hides the base Add with a typed form: it builds the entity from the four values and
		/// casts what the base returns back to Sales_by_Category.
		/// </summary>
		public new Entities.Relations.Sales_by_Category Add(int CategoryID, string CategoryName, string ProductName, decimal ProductSales)
		{
			return (Entities.Relations.Sales_by_Category) base.Add(
				new Entities.Relations.Sales_by_Category(CategoryID, CategoryName, ProductName, ProductSales));
		}
		
		/// <summary>
		/// Pushes the four inner parameter objects onto the base handler's properties, asks the
		/// base for its items and casts each one. Enumerable.Cast throws InvalidCastException if
		/// any item has another type.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Sales_by_Category> Items()
		{
			DataHandler dataHandler = this;

			dataHandler.WhereParameter = this.Where.whereParameter;
			dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
			dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
			dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;

			var result = new System.Collections.Generic.List<Entities.Relations.Sales_by_Category>();
			result = System.Linq.Enumerable.ToList(
				System.Linq.Enumerable.Cast<Entities.Relations.Sales_by_Category>(dataHandler.Items())
			);

			return result;
		}
		
		/// <summary>
		/// Replaces any earlier Where conditions with Equal tests on the non-null arguments, then
		/// runs Items(), keeping the OrderBy, GroupBy and Aggregate settings. For example,
		/// CategoryID 1 with ProductName "Chai" gives CategoryID = 1 AND ProductName = "Chai", and
		/// four nulls leave no condition at all.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Sales_by_Category> Items(System.Int32? CategoryID, System.String CategoryName, System.String ProductName, System.Decimal? ProductSales)
		{
			Where.whereParameter.Clear();
			
			if (CategoryID != null)
            {
                // The first condition added takes no conjunction, and any later one is joined with
                // AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_by_Category.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_by_Category.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }
			
			if (CategoryName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_by_Category.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_by_Category.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }
			
			if (ProductName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_by_Category.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_by_Category.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
			
			if (ProductSales != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_by_Category.ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_by_Category.ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
            }
						
			return Items();
		}
		
		/// <summary>
		/// Passes the item straight to DataHandler.Add, which the typed Add and UpdateCache also
		/// call directly.
		/// </summary>
		public override IDataItem Add(IDataItem item)
		{
			return base.Add(item);
		}
	}
	}
}
