/*
 * Serves rows of the Sales_Totals_by_Amount relation, whose columns are SaleAmount, OrderID,
 * CompanyName and ShippedDate, through the shared DataHandler base. Query options are gathered by
 * the nested builders, which store column names, taken from ColumnEnum member names, in inner
 * parameter objects. Items() installs those inner objects on the base handler, runs the base query
 * and casts the results to the entity type. Writes happen immediately through the typed Add, or in
 * a batch when rows queued by AddToCache are flushed by UpdateCache under one transaction.
 */
using Northwind.Entities;

namespace Northwind.Business
{
	namespace Views.dbo
	{
		public class Sales_Totals_by_Amount : DataHandler
		{
		public CustomWhereParameter Where { get; set; }
		/// <summary>
		/// Its conditions live in the inner whereParameter, the field Items() hands to the base
		/// handler.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
            /// <summary>
            /// Passes the column name with both values, valueFrom and valueTo, to the inner object.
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
			/// Two-value condition joined to earlier ones by the given conjunction.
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
			/// Ascending is the default direction.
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
		/// GetName turns each member into the column string, so SaleAmount is sent as "SaleAmount".
		/// Renaming a member renames the column in every query built from it.
		/// </summary>
		public enum ColumnEnum : int
		{
			SaleAmount,
			OrderID,
			CompanyName,
			ShippedDate,
		}
		
		/// <summary>
		/// Aggregate is created before _dataItem here. None of the four assignments reads another,
		/// so their order has no effect.
		/// </summary>
		public Sales_Totals_by_Amount()
		{
			Aggregate = new CustomAggregateParameter();
			_dataItem = new Entities.Relations.Sales_Totals_by_Amount();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
		}

		/// <summary>
		/// Saves the transaction returned by the given handler's GetTransaction, then creates empty
		/// builders and a blank entity.
		/// </summary>
		public Sales_Totals_by_Amount(IDataHandler dataHandler) : base(dataHandler)
		{
			this._transaction = dataHandler.GetTransaction();
			Aggregate = new CustomAggregateParameter();

			_dataItem = new Entities.Relations.Sales_Totals_by_Amount();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
		}

		/// <summary>
		/// Rows held back from writing until UpdateCache is called.
		/// </summary>
		protected System.Collections.Generic.List<IDataItem> _cacheItemList = new System.Collections.Generic.List<IDataItem>();
		
		public void AddToCache(Entities.Relations.Sales_Totals_by_Amount item)
		{
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Flushes the queue inside BeginTransaction and EndTransaction(true) by calling
		/// DataHandler.Add for each row, then clears it. If any Add throws, the remaining steps do
		/// not run and the queue is kept.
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
		/// Builds a Sales_Totals_by_Amount from the four values, stores it through the base Add and
		/// casts the returned item back to the typed entity.
		/// </summary>
		public new Entities.Relations.Sales_Totals_by_Amount Add(decimal SaleAmount, int OrderID, string CompanyName, System.DateTime ShippedDate)
		{
			return (Entities.Relations.Sales_Totals_by_Amount) base.Add(
				new Entities.Relations.Sales_Totals_by_Amount(SaleAmount, OrderID, CompanyName, ShippedDate));
		}
		
		/// <summary>
		/// The four assignments have to happen before dataHandler.Items() so that the base query
		/// sees this instance's builders. Each returned item is cast by Enumerable.Cast, which
		/// throws InvalidCastException on a foreign type.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Sales_Totals_by_Amount> Items()
		{
			DataHandler dataHandler = this;

			dataHandler.WhereParameter = this.Where.whereParameter;
			dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
			dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
			dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;

			var result = new System.Collections.Generic.List<Entities.Relations.Sales_Totals_by_Amount>();
			result = System.Linq.Enumerable.ToList(
				System.Linq.Enumerable.Cast<Entities.Relations.Sales_Totals_by_Amount>(dataHandler.Items())
			);

			return result;
		}
		
		/// <summary>
		/// Clears previous Where conditions and adds an Equal test for each argument that is not
		/// null, in the order SaleAmount, OrderID, CompanyName, ShippedDate. For example,
		/// SaleAmount 2500 and a ShippedDate give SaleAmount = 2500 AND ShippedDate = that date.
		/// When all arguments are null, Items() runs with no condition.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Sales_Totals_by_Amount> Items(System.Decimal? SaleAmount, System.Int32? OrderID, System.String CompanyName, System.DateTime? ShippedDate)
		{
			Where.whereParameter.Clear();
			
			if (SaleAmount != null)
            {
                // Only the first condition added goes in without a conjunction; each later one
                // uses AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_Totals_by_Amount.ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_Totals_by_Amount.ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount);
                }
            }
			
			if (OrderID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_Totals_by_Amount.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_Totals_by_Amount.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
			
			if (CompanyName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_Totals_by_Amount.ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_Totals_by_Amount.ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
			
			if (ShippedDate != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Sales_Totals_by_Amount.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Sales_Totals_by_Amount.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }
						
			return Items();
		}
		
		/// <summary>
		/// Adds no logic of its own and delegates to DataHandler.Add.
		/// </summary>
		public override IDataItem Add(IDataItem item)
		{
			return base.Add(item);
		}
	}
	}
}
