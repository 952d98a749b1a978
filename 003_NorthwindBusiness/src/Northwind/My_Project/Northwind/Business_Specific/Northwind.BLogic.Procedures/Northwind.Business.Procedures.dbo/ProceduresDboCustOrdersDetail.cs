/*
 * Loads the detail rows for one order, identified by an integer id, through a ProcedureDataHandler
 * seeded with a CustOrdersDetail entity prototype. The constructor sets the inherited _dataItem,
 * Items passes it to a new handler and casts the results, and the typed list is kept for
 * Resultset. Resultset is empty until Items has been called at least once.
 */
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Procedures.dbo
{
    public class CustOrdersDetail : ProcedureDataHandler
    {
        /// <summary>
        /// Holds the result of the last Items call; it is initialised empty so Resultset never
        /// returns null.
        /// </summary>
        private List<Northwind.Entities.Procedures.dbo.CustOrdersDetail> _itemList = new List<Northwind.Entities.Procedures.dbo.CustOrdersDetail>();
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public CustOrdersDetail()
        {
            // Sets the prototype that Items passes on; without it the handler would have no entity
            // to work with.
            this._dataItem = new Northwind.Entities.Procedures.dbo.CustOrdersDetail();
        }
        /// <summary>
        /// The stored list is overwritten on every call, so calls for two orders leave only the
        /// second order's rows; a returned item of any other type makes Cast throw
        /// InvalidCastException.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrdersDetail> Items(int OrderID)
        {
            ProcedureDataHandler contentDataHandler = new ProcedureDataHandler(_dataItem);
            List<Northwind.Entities.Procedures.dbo.CustOrdersDetail> itemList = new List<Northwind.Entities.Procedures.dbo.CustOrdersDetail>();
            _itemList = (from p in contentDataHandler.Items(OrderID).Cast<Northwind.Entities.Procedures.dbo.CustOrdersDetail>()
                         select p).ToList<Northwind.Entities.Procedures.dbo.CustOrdersDetail>();
            return _itemList;
        }
        /// <summary>
        /// Hands out the same list instance that Items stored, so a caller holding it shares it
        /// with this object until the next Items call.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrdersDetail> Resultset
        {
            get { return _itemList; }
        }
    }
}
