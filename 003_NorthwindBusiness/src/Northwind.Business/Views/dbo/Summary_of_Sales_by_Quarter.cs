/*
 * Wraps the Summary_of_Sales_by_Quarter relation, whose columns are ShippedDate, OrderID and
 * Subtotal, in the common DataHandler base. The nested builders convert ColumnEnum members to name
 * strings and collect them in inner parameter objects. Items() copies those objects onto the base
 * handler before querying and converts the untyped results to entities. New rows go through the
 * typed Add right away, or through AddToCache followed by UpdateCache, which writes the batch in
 * one transaction.
 */
using Northwind.Entities;

namespace Northwind.Business
{
	namespace Views.dbo
	{
		public class Summary_of_Sales_by_Quarter : DataHandler
		{
		public CustomWhereParameter Where { get; set; }
		/// <summary>
		/// Holds its conditions in the inner whereParameter field, which is the object Items()
		/// passes on.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
			
            /// <summary>
            /// Two-value condition that passes the column name with valueFrom and valueTo to the
            /// inner object.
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
			/// Conjunction-prefixed two-value condition, for use after a first condition.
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
			/// Omitting direction sorts ascending.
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
		/// Each member's name is the exact column string sent to the parameter objects, via
		/// System.Enum.GetName; Subtotal becomes "Subtotal".
		/// </summary>
		public enum ColumnEnum : int
		{
			ShippedDate,
			OrderID,
			Subtotal,
		}
		
		/// <summary>
		/// Builds empty parameter objects and an empty entity for _dataItem, with no transaction
		/// taken from anywhere.
		/// </summary>
		public Summary_of_Sales_by_Quarter()
		{
			_dataItem = new Entities.Relations.Summary_of_Sales_by_Quarter();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Copies the given handler's transaction into _transaction before creating the empty
		/// builders.
		/// </summary>
		public Summary_of_Sales_by_Quarter(IDataHandler dataHandler) : base(dataHandler)
		{
			this._transaction = dataHandler.GetTransaction();

			_dataItem = new Entities.Relations.Summary_of_Sales_by_Quarter();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		/// <summary>
		/// Pending rows, held in memory until UpdateCache.
		/// </summary>
		protected System.Collections.Generic.List<IDataItem> _cacheItemList = new System.Collections.Generic.List<IDataItem>();
		
		public void AddToCache(Entities.Relations.Summary_of_Sales_by_Quarter item)
		{
			_cacheItemList.Add(item);
		}
		
		/// <summary>
		/// Opens a transaction, adds every pending row through DataHandler.Add, closes it with
		/// EndTransaction(true) and clears the list. A throwing Add leaves the transaction unclosed
		/// here and the rows still pending.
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
		/// Typed replacement for the base Add that constructs the entity from ShippedDate, OrderID
		/// and Subtotal and casts the stored result back.
		/// </summary>
		public new Entities.Relations.Summary_of_Sales_by_Quarter Add(System.DateTime ShippedDate, int OrderID, decimal Subtotal)
		{
			return (Entities.Relations.Summary_of_Sales_by_Quarter) base.Add(
				new Entities.Relations.Summary_of_Sales_by_Quarter(ShippedDate, OrderID, Subtotal));
		}
		
		/// <summary>
		/// Assigns the inner where, order, group and aggregate objects to the base handler, fetches
		/// its items and casts each to Summary_of_Sales_by_Quarter. A mismatched item makes
		/// Enumerable.Cast throw InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Summary_of_Sales_by_Quarter> Items()
		{
			DataHandler dataHandler = this;

			dataHandler.WhereParameter = this.Where.whereParameter;
			dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
			dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
			dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;

			var result = new System.Collections.Generic.List<Entities.Relations.Summary_of_Sales_by_Quarter>();
			result = System.Linq.Enumerable.ToList(
				System.Linq.Enumerable.Cast<Entities.Relations.Summary_of_Sales_by_Quarter>(dataHandler.Items())
			);

			return result;
		}
		
		/// <summary>
		/// Discards earlier Where conditions and rebuilds them as Equal tests on the arguments that
		/// are not null, then queries through Items(). With only OrderID 10248 given, the result is
		/// the single condition OrderID = 10248, added without a conjunction because the count is
		/// still zero.
		/// </summary>
		public System.Collections.Generic.List<Entities.Relations.Summary_of_Sales_by_Quarter> Items(System.DateTime? ShippedDate, System.Int32? OrderID, System.Decimal? Subtotal)
		{
			// Also removes any conditions the caller added through Where before this call.
			Where.whereParameter.Clear();
			
			if (ShippedDate != null)
            {
                // The count decides the form: zero means this is the first condition, and
                // otherwise it is joined with AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }
			
			if (OrderID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
			
			if (Subtotal != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Summary_of_Sales_by_Quarter.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Summary_of_Sales_by_Quarter.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
            }
						
			return Items();
		}
		
		/// <summary>
		/// Forwards unchanged to DataHandler.Add.
		/// </summary>
		public override IDataItem Add(IDataItem item)
		{
			return base.Add(item);
		}
	}
	}
}
