/*
 * Gives typed access to Order_Details rows on top of DataHandler. Typed arguments become
 * conditions in Where, and Items() passes Where, OrderBy, GroupBy and Aggregate to the base query,
 * then casts the rows it returns to Order_Details entities. The last fetched list stays in
 * _entities and is read back through Result. Add, Update and Delete forward single items to the
 * base class, while AddToCache queues items that UpdateCache later inserts inside one transaction.
 * Where keeps its conditions between calls, so Delete() uses whatever the latest filter call or a
 * direct Where.Add left there.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
	public partial class Order_Details : DataHandler
	{
		/// <summary>
		/// Holds the list from the latest Items() call and backs Result; it starts empty, so Result
		/// gives an empty list until a query runs.
		/// </summary>
		protected List<Northwind.Entities.Relations.Order_Details> _entities = new List<Northwind.Entities.Relations.Order_Details>();
		/// <summary>
		/// Pending inserts for UpdateCache; AddToCache only appends, so adding the same item twice
		/// queues two inserts.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		public enum ColumnEnum
		{ 
			OrderID,
			ProductID,
			UnitPrice,
			Quantity,
			Discount
		}

		public Order_Details() 
		{
			_dataItem = new Northwind.Entities.Relations.Order_Details();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		public Order_Details(IDataHandler dataHandler)
			: base(dataHandler)
		{
			// Apart from the base(dataHandler) call, reading the given handler's transaction into
			// _transaction is the only difference from the parameterless constructor.
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Order_Details();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		//Local cache of items, that can be added later with UpdateCache
		public void AddToCache(Northwind.Entities.Relations.Order_Details item)
		{
			_cacheItemList.Add(item);
		}

		//Add items saved via AddToCache to DataBase. Call it when all fields fill on Cache items. This method uses 
		//transaction, so if one of items cached will break DataConstraints all items also its related th Database will be rollbacked
		public void UpdateCache()
		{
			// The cached inserts run between BeginTransaction and EndTransaction(true); if
			// base.Add throws, neither EndTransaction nor the Clear below is reached, so the items
			// stay queued.
			BeginTransaction();
			foreach (IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			// Clearing only after the commit call keeps a second UpdateCache from inserting the
			// same items again.
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Details Add(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount)
        {
           return (Northwind.Entities.Relations.Order_Details) base.Add(new Northwind.Entities.Relations.Order_Details(OrderID, ProductID, UnitPrice, Quantity, Discount));
        }

        /// <summary>
        /// Returns List of Order_Details
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details> Items()
        {
            // Calling through a DataHandler-typed reference reaches the base class Items();
            // calling Items() on this would select this overload again and recurse.
            DataHandler dh = this;
            // The builders' lists are copied onto the base query just before it runs, so any
            // change to Where, OrderBy, GroupBy or Aggregate since the last call takes effect.
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;

            // Cast throws if an element is not an Order_Details; the new list replaces _entities,
            // so Result reflects this query.
            _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Details>().ToList();
            return _entities;
        }

		public List<Northwind.Entities.Relations.Order_Details> Items(int OrderID, int ProductID)
        {
            // After this Clear the count is always 0, so OrderID goes in without a conjunction and
            // ProductID, seeing a count of 1, is joined with AND: Items(10248, 11) filters OrderID
            // = 10248 AND ProductID = 11.
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0) 
                Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            else
		        Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            if (Where.whereParameter.Count == 0) 
                Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            else
		        Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
	
            return Items();
		}

		public List<Northwind.Entities.Relations.Order_Details> Items(int? OrderID, int? ProductID, decimal? UnitPrice, short? Quantity, float? Discount)
        {
            // Null arguments are skipped and the first non-null one opens the filter without a
            // conjunction; Items(null, 11, null, 5, null) gives ProductID = 11 AND Quantity = 5,
            // and all nulls leave Where empty.
            Where.whereParameter.Clear();
            if (OrderID != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }
            if (ProductID != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }
            if (UnitPrice != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
            }
            if (Quantity != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
            }
            if (Discount != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
            }
	
            return Items();
		}

		//Add a new item to Database, using item values
		public Northwind.Entities.Relations.Order_Details Add(Northwind.Entities.Relations.Order_Details item)
        {
            return (Northwind.Entities.Relations.Order_Details) base.Add(item);
        }

		//Update Database row with given item values
		public long Update(Northwind.Entities.Relations.Order_Details item)
		{
			return base.Update(item);
		}

		//Delete the given item from database
		public long Delete(Northwind.Entities.Relations.Order_Details item)
		{
			return base.DeleteItem(item);
		}

		public long Delete()
		{
			// Uses the current Where conditions, including those left by an earlier Items(...)
			// call, because nothing clears them here.
			base.WhereParameter = this.Where.whereParameter;
			return base.Delete();
		}

		/// <summary>
		/// Returns the stored list without querying; it is the same list object the latest Items()
		/// returned.
		/// </summary>
		public List<Northwind.Entities.Relations.Order_Details> Result
		{
			get
			{
				return _entities;
			}
		}
	}

}
