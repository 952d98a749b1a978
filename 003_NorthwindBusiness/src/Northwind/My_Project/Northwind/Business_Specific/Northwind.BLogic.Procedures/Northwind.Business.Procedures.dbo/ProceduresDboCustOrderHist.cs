/*
 * Fetches rows for one customer through a ProcedureDataHandler built around a CustOrderHist entity
 * prototype, and exposes them as a typed list. The constructor sets the inherited _dataItem, and
 * Items hands it to a fresh handler. The handler's untyped results are cast and stored, so
 * Resultset can return them later. Call Items before reading Resultset, which is otherwise empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Procedures.dbo
{
    public class CustOrderHist : ProcedureDataHandler
    {
        /// <summary>
        /// Holds the list built by the most recent Items call; it starts empty, so Resultset
        /// returns an empty list until Items runs.
        /// </summary>
        private List<Northwind.Entities.Procedures.dbo.CustOrderHist> _itemList = new List<Northwind.Entities.Procedures.dbo.CustOrderHist>();
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public CustOrderHist()
        {
            // Items depends on this prototype being set, because it is passed to the handler that
            // runs the query.
            this._dataItem = new Northwind.Entities.Procedures.dbo.CustOrderHist();
        }
        /// <summary>
        /// Each call replaces the stored list instead of appending, so the previous result is
        /// dropped; Cast throws InvalidCastException if any returned item is not a CustOrderHist.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrderHist> Items(string CustomerID)
        {
            ProcedureDataHandler contentDataHandler = new ProcedureDataHandler(_dataItem);
            List<Northwind.Entities.Procedures.dbo.CustOrderHist> itemList = new List<Northwind.Entities.Procedures.dbo.CustOrderHist>();
            _itemList = (from p in contentDataHandler.Items(CustomerID).Cast<Northwind.Entities.Procedures.dbo.CustOrderHist>()
                         select p).ToList<Northwind.Entities.Procedures.dbo.CustOrderHist>();
            return _itemList;
        }
        /// <summary>
        /// Returns the stored list itself, not a copy, so a caller's changes are visible to later
        /// readers until the next Items call.
        /// </summary>
        public List<Northwind.Entities.Procedures.dbo.CustOrderHist> Resultset
        {
            get { return _itemList; }
        }
    }
}
