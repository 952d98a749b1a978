/*
 * Gives typed access to Order_Details rows on top of the generic relations data handler. Four
 * wrapper objects hold filter, sort, grouping and aggregate settings. The parameterless Items
 * copies their inner lists into the base handler, runs its query, casts each returned item to
 * Order_Details and keeps the list for Result. The Items overloads that take column values rebuild
 * the filter list from scratch and then delegate to that query. Rows are written one at a time
 * through Add, or collected with AddToCache and written together by UpdateCache inside one
 * transaction.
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
	/// Diese partielle Klasse enthält den DataHandler der Klasse Order_Details.
	/// </summary>
	public partial class Order_Details : RelationsDataHandler
	{
		/// <summary>
		/// The constructor creates each wrapper, and every Items call reads its inner list, so
		/// setting one of the public properties below to null makes the next Items call throw a
		/// NullReferenceException.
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
		protected List<Northwind.Entities.Relations.Order_Details> _cacheItemList = new List<Northwind.Entities.Relations.Order_Details>();
		/// <summary>
		/// Holds the list from the latest Items call; it stays null until Items has run, and Result
		/// hands it out as is.
		/// </summary>
		protected List<Northwind.Entities.Relations.Order_Details> _entities = null;

		public Order_Details() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Order_Details();
			// These four must exist before any Items overload runs, since every query path
			// dereferences them.
			WhereParameter = new CustomWhereParameter();
			OrderByParameter = new CustomOrderByParameter();
			GroupByParameter = new CustomGroupByParameter();
			AggregateParameter = new CustomAggregateParameter();
		}

		public void AddToCache( Northwind.Entities.Relations.Order_Details item )
		{
			_cacheItemList.Add( item );
		}

		public void UpdateCache()
		{
			// Each cached item goes through base.Add between BeginTransaction and
			// EndTransaction(true). The list is cleared only after EndTransaction returns, so an
			// exception from base.Add leaves every cached item in the list.
			BeginTransaction();
			foreach( IDataItem item in _cacheItemList )
				base.Add( item );
			EndTransaction( true );
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Details Add( 
			Int32 OrderID,
			Int32 ProductID,
			Decimal UnitPrice,
			Int16 Quantity,
			Single Discount
		)
		{
			// The new entity is passed to base.Add and the returned object is cast back; the cast
			// throws InvalidCastException if that object is not an Order_Details.
			return (Northwind.Entities.Relations.Order_Details)base.Add( new Northwind.Entities.Relations.Order_Details(
				OrderID,
				ProductID,
				UnitPrice,
				Quantity,
				Discount
			));
		}

		public List<Northwind.Entities.Relations.Order_Details> Items()
		{
			// Typing the handler as RelationsDataHandler reaches the base class's WhereParameter,
			// OrderByParameter, GroupByParameter and AggregateParameter, which the same-named
			// wrapper properties of this class hide; each base setting receives the wrapper's
			// inner list.
			RelationsDataHandler dh = this;

			dh.WhereParameter = WhereParameter.whereParameter;
			dh.OrderByParameter = OrderByParameter.orderByParameter;
			dh.GroupByParameter = GroupByParameter.groupByParameter;
			dh.AggregateParameter = AggregateParameter.aggregateParameter;

			// Cast converts element by element, so an item of another type throws during ToList;
			// the list is stored in _entities before it is returned.
			return _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Details>().ToList();
		}

		public List<Northwind.Entities.Relations.Order_Details> Items(
			Int32 OrderID,
			Int32 ProductID
		)
		{
			// Clearing drops every condition added earlier through WhereParameter, while order,
			// group and aggregate settings are kept and still apply to this query.
			WhereParameter.whereParameter.Clear();

			// With the list just cleared, OrderID takes the form without a conjunction, and
			// ProductID is joined with AND once the OrderID condition is in the list; for example,
			// (10248, 11) filters OrderID = 10248 AND ProductID = 11.
			if( WhereParameter.whereParameter.Count == 0 )
			{
				WhereParameter.Add( ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID );
			}
			else
			{
				WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID );
			}

			if( WhereParameter.whereParameter.Count == 0 )
			{
				WhereParameter.Add( ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID );
			}
			else
			{
				WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID );
			}

			return Items();
		}

		public List<Northwind.Entities.Relations.Order_Details> Items(
			Int32? OrderID,
			Int32? ProductID,
			Decimal? UnitPrice,
			Int16? Quantity,
			Single? Discount
		)
		{
			// Null arguments add no condition, and each non-null one adds an Equal test: the first
			// has no conjunction and later ones are joined by AND. For example, (null, 11, null,
			// 5, null) gives ProductID = 11 AND Quantity = 5, and all nulls leave the filter list
			// empty.
			WhereParameter.whereParameter.Clear();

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

			if( ProductID != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID );
				}
			}

			if( UnitPrice != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice );
				}
			}

			if( Quantity != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity );
				}
			}

			if( Discount != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount );
				}
			}

			return Items();
		}

		/// <summary>
		/// Does not query again.
		/// </summary>
		public List<Northwind.Entities.Relations.Order_Details> Result
		{
			get
			{
				return _entities;
			}
		}

		/// <summary>
		/// Takes an already built entity and does not open a transaction itself; the cast follows
		/// the same rule as in the other Add.
		/// </summary>
		public Northwind.Entities.Relations.Order_Details Add( Northwind.Entities.Relations.Order_Details item )
		{
			return (Northwind.Entities.Relations.Order_Details)base.Add( item );
		}
	}
}
