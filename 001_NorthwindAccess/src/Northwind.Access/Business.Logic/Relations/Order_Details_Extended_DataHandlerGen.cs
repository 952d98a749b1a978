/*
 * Gives typed access to Order_Details_Extended rows on top of the generic relations data handler.
 * Four wrapper objects collect filter, sort, grouping and aggregate settings. The parameterless
 * Items copies their inner lists into the base handler, runs its query, casts each returned item
 * to Order_Details_Extended and keeps the list for Result. The seven-argument Items turns each
 * non-null argument into an equality condition before delegating to that query. Rows are written
 * one by one through Add, or collected with AddToCache and written together by UpdateCache inside
 * one transaction.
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
	/// Diese partielle Klasse enthält den DataHandler der Klasse Order_Details_Extended.
	/// </summary>
	public partial class Order_Details_Extended : RelationsDataHandler
	{
		/// <summary>
		/// The constructor creates each wrapper and every Items call dereferences its inner list,
		/// so assigning null to one of the public properties below makes the next query throw a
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
		protected List<Northwind.Entities.Relations.Order_Details_Extended> _cacheItemList = new List<Northwind.Entities.Relations.Order_Details_Extended>();
		/// <summary>
		/// Holds the list from the latest Items call; it is null until Items has run at least once.
		/// </summary>
		protected List<Northwind.Entities.Relations.Order_Details_Extended> _entities = null;

		public Order_Details_Extended() : base()
		{
			_dataItem = new Northwind.Entities.Relations.Order_Details_Extended();
			// All four wrappers must be in place before any Items overload runs.
			WhereParameter = new CustomWhereParameter();
			OrderByParameter = new CustomOrderByParameter();
			GroupByParameter = new CustomGroupByParameter();
			AggregateParameter = new CustomAggregateParameter();
		}

		public void AddToCache( Northwind.Entities.Relations.Order_Details_Extended item )
		{
			_cacheItemList.Add( item );
		}

		public void UpdateCache()
		{
			// Cached items are written through base.Add inside a single
			// BeginTransaction/EndTransaction(true) pair. The list is cleared only after that pair
			// completes, so if base.Add throws, all cached items stay in the list.
			BeginTransaction();
			foreach( IDataItem item in _cacheItemList )
				base.Add( item );
			EndTransaction( true );
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Details_Extended Add( 
			Int32 OrderID,
			Int32 ProductID,
			String ProductName,
			Decimal UnitPrice,
			Int16 Quantity,
			Single Discount,
			Decimal ExtendedPrice
		)
		{
			// All seven values, including ProductName and ExtendedPrice, go to the entity
			// constructor as given; nothing here derives ExtendedPrice from UnitPrice, Quantity
			// and Discount. The returned object is cast back and throws InvalidCastException if it
			// is another type.
			return (Northwind.Entities.Relations.Order_Details_Extended)base.Add( new Northwind.Entities.Relations.Order_Details_Extended(
				OrderID,
				ProductID,
				ProductName,
				UnitPrice,
				Quantity,
				Discount,
				ExtendedPrice
			));
		}

		public List<Northwind.Entities.Relations.Order_Details_Extended> Items()
		{
			// Declaring the handler as RelationsDataHandler addresses the base class's same-named
			// settings, which the wrapper properties here hide; each base setting receives the
			// wrapper's inner list.
			RelationsDataHandler dh = this;

			dh.WhereParameter = WhereParameter.whereParameter;
			dh.OrderByParameter = OrderByParameter.orderByParameter;
			dh.GroupByParameter = GroupByParameter.groupByParameter;
			dh.AggregateParameter = AggregateParameter.aggregateParameter;

			// Each element is cast to Order_Details_Extended, so a mismatching item throws during
			// ToList; the list is stored in _entities before it is returned.
			return _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Details_Extended>().ToList();
		}

		public List<Northwind.Entities.Relations.Order_Details_Extended> Items(
			Int32? OrderID,
			Int32? ProductID,
			String ProductName,
			Decimal? UnitPrice,
			Int16? Quantity,
			Single? Discount,
			Decimal? ExtendedPrice
		)
		{
			// Clearing removes conditions added earlier through WhereParameter, but the order,
			// group and aggregate settings carry over into this query.
			WhereParameter.whereParameter.Clear();

			// Each non-null argument adds an Equal test, the first without a conjunction and later
			// ones joined by AND. For example, (10248, null, null, null, null, null, 14.0m) gives
			// OrderID = 10248 AND ExtendedPrice = 14.0, and all-null arguments leave the filter
			// list empty.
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

			// ProductName is a reference type, so a null reference is what skips this column, as
			// null does for the nullable value arguments.
			if( ProductName != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName );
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

			if( ExtendedPrice != null )
			{
				if( WhereParameter.whereParameter.Count == 0 )
				{
					WhereParameter.Add( ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice );
				}
				else
				{
					WhereParameter.Add( sqlEnum.ConjunctionEnum.AND, ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice );
				}
			}

			return Items();
		}

		/// <summary>
		/// Returns the list from the latest Items call without querying again; it is null before
		/// the first call.
		/// </summary>
		public List<Northwind.Entities.Relations.Order_Details_Extended> Result
		{
			get
			{
				return _entities;
			}
		}

		/// <summary>
		/// Passes a prebuilt entity to base.Add and opens no transaction of its own.
		/// </summary>
		public Northwind.Entities.Relations.Order_Details_Extended Add( Northwind.Entities.Relations.Order_Details_Extended item )
		{
			return (Northwind.Entities.Relations.Order_Details_Extended)base.Add( item );
		}
	}
}
