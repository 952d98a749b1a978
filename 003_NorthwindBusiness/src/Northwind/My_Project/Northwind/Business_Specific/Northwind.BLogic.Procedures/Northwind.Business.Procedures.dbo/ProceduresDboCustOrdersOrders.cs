/*
 * Retrieves the orders of one customer, given a string customer id, through a ProcedureDataHandler
 * seeded with a CustOrdersOrders entity prototype. The constructor fills the inherited _dataItem,
 * and Items passes it to a fresh handler. The results are cast to the entity type and kept in a
 * field that Resultset exposes. Read Resultset only after Items, or it returns an empty list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Procedures.dbo
{
    public class CustOrdersOrders : ProcedureDataHandler
    {
        /// <summary>
        /// Keeps the list from the latest Items call; it is empty at construction, so Resultset is
        /// never null.
        /// </summary>
        private List<Northwind.Entities.Procedures.dbo.CustOrdersOrders> _itemList = new List<Northwind.Entities.Procedures.dbo.CustOrdersOrders>();
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public CustOrdersOrders()
        {
            // Items relies on this prototype, because it is what the new handler is built from.
            this._dataItem = new Northwind.Entities.Procedures.dbo.CustOrdersOrders();
        }
        /// <summary>
        /// Replaces rather than extends the stored list on each call; if the handler returns an
        /// item of another type, Cast throws InvalidCastException.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrdersOrders> Items(string CustomerID)
        {
            ProcedureDataHandler contentDataHandler = new ProcedureDataHandler(_dataItem);
            List<Northwind.Entities.Procedures.dbo.CustOrdersOrders> itemList = new List<Northwind.Entities.Procedures.dbo.CustOrdersOrders>();
            _itemList = (from p in contentDataHandler.Items(CustomerID).Cast<Northwind.Entities.Procedures.dbo.CustOrdersOrders>()
                         select p).ToList<Northwind.Entities.Procedures.dbo.CustOrdersOrders>();
            return _itemList;
        }
        /// <summary>
        /// Returns the stored list by reference, so edits made by a caller persist until Items is
        /// called again.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrdersOrders> Resultset
        {
            get { return _itemList; }
        }
    }
}
