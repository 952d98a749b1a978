/*
 * Gives typed access to Order_Subtotals rows on top of the generic relations data handler. Wrapper
 * objects hold filter, sort, grouping and aggregate settings. Items hands their inner lists to the
 * base handler and casts the returned items to Order_Subtotals, keeping the list for Result. Rows
 * are added singly through Add, or in a batch through AddToCache followed by UpdateCache, which
 * writes them inside one transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{
	/// <summary>
	/// Diese partielle Klasse enthält den DataHandler der Klasse Order_Subtotals.
	/// </summary>
	public partial class Order_Subtotals : RelationsDataHandler
	{
		/// <summary>
		/// The constructor creates each wrapper, and Items dereferences all four, so none may be
		/// set to null before a query.
		/// </summary>
		private CustomWhereParameter _customWhereParameter;
		private CustomOrderByParameter _customOrderByParameter;
		private CustomGroupByParameter _customGroupByParameter;
		private CustomAggregateParameter _customAggregateParameter;

		public CustomWhereParameter WhereParameter
		{
			get => _customWhereParameter;
			set => _customWhereParameter = value;
		}

		public CustomOrderByParameter OrderByParameter
		{
			get => _customOrderByParameter;
			set => _customOrderByParameter = value;
		}

		public CustomGroupByParameter GroupByParameter
		{
			get => _customGroupByParameter;
			set => _customGroupByParameter = value;
		}

		public CustomAggregateParameter AggregateParameter
		{
			get => _customAggregateParameter;
			set => _customAggregateParameter = value;
		}

		// nicht constructor-generiert
		protected List<Northwind.Entities.Relations.Order_Subtotals> _cacheItemList = new List<Northwind.Entities.Relations.Order_Subtotals>();
		/// <summary>
		/// Holds the list from the latest Items call and stays null until then.
		/// </summary>
		protected List<Northwind.Entities.Relations.Order_Subtotals> _entities = null;

		public Order_Subtotals() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Order_Subtotals();
			WhereParameter = new CustomWhereParameter();
			OrderByParameter = new CustomOrderByParameter();
			GroupByParameter = new CustomGroupByParameter();
			AggregateParameter = new CustomAggregateParameter();
		}

		public void AddToCache( Northwind.Entities.Relations.Order_Subtotals item )
		{
			_cacheItemList.Add( item );
		}

		public void UpdateCache()
		{
			// The cache is cleared only after EndTransaction(true) returns, so an exception from
			// base.Add leaves every cached item in place.
			BeginTransaction();
			foreach( IDataItem item in _cacheItemList )
				base.Add( item );
			EndTransaction( true );
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Subtotals Add( 
			Int32 OrderID,
			Decimal Subtotal
		)
		{
			// The cast of the base.Add result throws InvalidCastException if the returned object
			// is not an Order_Subtotals.
			return (Northwind.Entities.Relations.Order_Subtotals)base.Add( new Northwind.Entities.Relations.Order_Subtotals(
				OrderID,
				Subtotal
			));
		}

		public List<Northwind.Entities.Relations.Order_Subtotals> Items()
		{
			// The base-typed variable reaches the base class's settings, which the wrapper
			// properties here hide; each receives the wrapper's inner list.
			RelationsDataHandler dh = this;

			dh.WhereParameter = WhereParameter.whereParameter;
			dh.OrderByParameter = OrderByParameter.orderByParameter;
			dh.GroupByParameter = GroupByParameter.groupByParameter;
			dh.AggregateParameter = AggregateParameter.aggregateParameter;

			// A returned item of another type makes Cast throw during ToList.
			return _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Subtotals>().ToList();
		}

		public List<Northwind.Entities.Relations.Order_Subtotals> Items(
			Int32? OrderID,
			Decimal? Subtotal
		)
		{
			// Earlier WhereParameter conditions are dropped, while order, group and aggregate
			// settings still apply.
			WhereParameter.whereParameter.Clear();

			// A null argument adds no condition. For example, (10248, null) filters OrderID =
			// 10248 alone, (10248, 440.0m) adds AND Subtotal = 440.0, and (null, null) leaves the
			// filter list empty.
			if( OrderID != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID );
				}
			}

			if( Subtotal != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal );
				}
			}

			return Items();
		}

		/// <summary>
		/// Returns the cached list without a new query; it is null before the first Items call.
		/// </summary>
		public List<Northwind.Entities.Relations.Order_Subtotals> Result
		{
			get
			{
				return _entities;
			}
		}

		/// <summary>
		/// Takes a prebuilt entity and opens no transaction itself.
		/// </summary>
		public Northwind.Entities.Relations.Order_Subtotals Add( Northwind.Entities.Relations.Order_Subtotals item )
		{
			return (Northwind.Entities.Relations.Order_Subtotals)base.Add( item );
		}
	}
}
