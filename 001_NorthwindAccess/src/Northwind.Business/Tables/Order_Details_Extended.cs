/*
 * Gives typed access to Order_Details_Extended rows, which carry ProductName and ExtendedPrice
 * beside the order line fields, through the shared DataHandler machinery. Items() copies the
 * Where, OrderBy, GroupBy and Aggregate builders onto the base class, runs its query and stores
 * the cast result in _entities for Result. The filtered Items overload clears Where and adds one
 * Equal condition per supplied value, then runs Items(). Single items go to the base class through
 * Add, Update and Delete, and AddToCache plus UpdateCache batch inserts inside one transaction.
 * Delete() removes rows matching whatever Where currently holds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
	public partial class Order_Details_Extended : DataHandler
	{
		/// <summary>
		/// Replaced wholesale by each Items() call; empty until the first query, and read back
		/// through Result.
		/// </summary>
		protected List<Northwind.Entities.Relations.Order_Details_Extended> _entities = new List<Northwind.Entities.Relations.Order_Details_Extended>();
		/// <summary>
		/// Items waiting for UpdateCache; nothing reaches the database until that method runs.
		/// </summary>
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		/// <summary>
		/// Names for the seven columns, used as the first argument of Where.Add in the filtered
		/// Items overload.
		/// </summary>
		public enum ColumnEnum
		{ 
			OrderID,
			ProductID,
			ProductName,
			UnitPrice,
			Quantity,
			Discount,
			ExtendedPrice
		}

		public Order_Details_Extended() 
		{
			_dataItem = new Northwind.Entities.Relations.Order_Details_Extended();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		public Order_Details_Extended(IDataHandler dataHandler)
			: base(dataHandler)
		{
			// The transaction is taken from the passed handler via GetTransaction(); the
			// parameterless constructor leaves _transaction untouched.
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Order_Details_Extended();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		//Local cache of items, that can be added later with UpdateCache
		public void AddToCache(Northwind.Entities.Relations.Order_Details_Extended item)
		{
			_cacheItemList.Add(item);
		}

		//Add items saved via AddToCache to DataBase. Call it when all fields fill on Cache items. This method uses 
		//transaction, so if one of items cached will break DataConstraints all items also its related th Database will be rollbacked
		public void UpdateCache()
		{
			// Every queued item is inserted under one BeginTransaction/EndTransaction(true) pair;
			// an exception from base.Add skips both the commit call and the Clear, so the queue
			// keeps its items.
			BeginTransaction();
			foreach (IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			// The queue is emptied only after the commit call, so a repeated UpdateCache does not
			// insert the same items twice.
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Details_Extended Add(int OrderID, int ProductID, string ProductName, decimal UnitPrice, short Quantity, float Discount, decimal ExtendedPrice)
        {
           // Wraps the seven values in a new entity and returns what base.Add gives back, cast to
           // Order_Details_Extended; ExtendedPrice is passed in as given, not computed here.
           return (Northwind.Entities.Relations.Order_Details_Extended) base.Add(new Northwind.Entities.Relations.Order_Details_Extended(OrderID, ProductID, ProductName, UnitPrice, Quantity, Discount, ExtendedPrice));
        }

        /// <summary>
        /// Returns List of Order_Details_Extended
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Details_Extended> Items()
        {
            // The base-typed reference makes dh.Items() call DataHandler's Items() instead of this
            // parameterless overload, which would call itself forever.
            DataHandler dh = this;
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;

            // ToList materializes the cast rows before they replace _entities; a row of another
            // type makes Cast throw.
            _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Details_Extended>().ToList();
            return _entities;
        }

		public List<Northwind.Entities.Relations.Order_Details_Extended> Items(int? OrderID, int? ProductID, string ProductName, decimal? UnitPrice, short? Quantity, float? Discount, decimal? ExtendedPrice)
        {
            // Starting from an empty Where means no condition from an earlier call leaks into this
            // query, and the first non-null argument is always added without AND.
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
            // ProductName is a reference type, so only null skips it; an empty string still adds
            // the condition ProductName = "".
            if (ProductName != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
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
            // With every argument null no condition is added, and Items() runs with an empty
            // Where; Items(10248, null, null, null, 12, null, null) filters OrderID = 10248 AND
            // Quantity = 12.
            if (ExtendedPrice != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
            }
	
            // The conditions built above stay in Where after this returns, so a later Delete()
            // without new filters uses them.
            return Items();
		}

		//Add a new item to Database, using item values
		public Northwind.Entities.Relations.Order_Details_Extended Add(Northwind.Entities.Relations.Order_Details_Extended item)
        {
            return (Northwind.Entities.Relations.Order_Details_Extended) base.Add(item);
        }

		//Update Database row with given item values
		public long Update(Northwind.Entities.Relations.Order_Details_Extended item)
		{
			return base.Update(item);
		}

		//Delete the given item from database
		public long Delete(Northwind.Entities.Relations.Order_Details_Extended item)
		{
			return base.DeleteItem(item);
		}

		public long Delete()
		{
			// Hands the current Where list to the base before deleting; conditions added by the
			// last Items(...) call or directly through Where decide which rows go.
			base.WhereParameter = this.Where.whereParameter;
			return base.Delete();
		}

		/// <summary>
		/// Reads the list cached by the latest Items() call without running a new query.
		/// </summary>
		public List<Northwind.Entities.Relations.Order_Details_Extended> Result
		{
			get
			{
				return _entities;
			}
		}
	}

}
