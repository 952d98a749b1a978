using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
	public partial class Order_Subtotals : DataHandler
	{
		protected List<Northwind.Entities.Relations.Order_Subtotals> _entities = new List<Northwind.Entities.Relations.Order_Subtotals>();
		protected List<IDataItem> _cacheItemList = new List<IDataItem>();

		public enum ColumnEnum
		{ 
			OrderID,
			Subtotal
		}

		public Order_Subtotals() 
		{
			_dataItem = new Northwind.Entities.Relations.Order_Subtotals();

			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		public Order_Subtotals(IDataHandler dataHandler)
			: base(dataHandler)
		{
			_transaction = dataHandler.GetTransaction();
			_dataItem = new Northwind.Entities.Relations.Order_Subtotals();
			
			Where = new CustomWhereParameter();
			OrderBy = new CustomOrderByParameter();
			GroupBy = new CustomGroupByParameter();
			Aggregate = new CustomAggregateParameter();
		}

		//Local cache of items, that can be added later with UpdateCache
		public void AddToCache(Northwind.Entities.Relations.Order_Subtotals item)
		{
			_cacheItemList.Add(item);
		}

		//Add items saved via AddToCache to DataBase. Call it when all fields fill on Cache items. This method uses 
		//transaction, so if one of items cached will break DataConstraints all items also its related th Database will be rollbacked
		public void UpdateCache()
		{
			BeginTransaction();
			foreach (IDataItem item in _cacheItemList)
			{
				base.Add(item);
			}
			EndTransaction(true);
			_cacheItemList.Clear();
		}

		public Northwind.Entities.Relations.Order_Subtotals Add(int OrderID, decimal Subtotal)
        {
           return (Northwind.Entities.Relations.Order_Subtotals) base.Add(new Northwind.Entities.Relations.Order_Subtotals(OrderID, Subtotal));
        }

        /// <summary>
        /// Returns List of Order_Subtotals
        /// </summary>
        public List<Northwind.Entities.Relations.Order_Subtotals> Items()
        {
            DataHandler dh = this;
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;

            _entities = dh.Items().Cast<Northwind.Entities.Relations.Order_Subtotals>().ToList();
            return _entities;
        }

		public List<Northwind.Entities.Relations.Order_Subtotals> Items(int? OrderID, decimal? Subtotal)
        {
            Where.whereParameter.Clear();
            if (OrderID != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }
            if (Subtotal != null) 
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                else
		            Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
            }
	
            return Items();
		}

		//Add a new item to Database, using item values
		public Northwind.Entities.Relations.Order_Subtotals Add(Northwind.Entities.Relations.Order_Subtotals item)
        {
            return (Northwind.Entities.Relations.Order_Subtotals) base.Add(item);
        }

		//Update Database row with given item values
		public long Update(Northwind.Entities.Relations.Order_Subtotals item)
		{
			return base.Update(item);
		}

		//Delete the given item from database
		public long Delete(Northwind.Entities.Relations.Order_Subtotals item)
		{
			return base.DeleteItem(item);
		}

		public long Delete()
		{
			base.WhereParameter = this.Where.whereParameter;
			return base.Delete();
		}

		public List<Northwind.Entities.Relations.Order_Subtotals> Result
		{
			get
			{
				return _entities;
			}
		}
	}

}
