/*
 * Gives typed access to the Suppliers table on top of DataHandler. Callers set conditions, sort
 * order, grouping and aggregates through the Where, OrderBy, GroupBy and Aggregate wrappers. Each
 * wrapper turns ColumnEnum members into column-name strings and stores them in an internal base
 * parameter object. Items() copies those objects onto the handler, runs the base query and keeps
 * the typed rows for Result. The filtered Items overloads clear Where first and then add
 * AND-joined equality conditions. Add, Update and Delete hand entities to the base class, while
 * AddToCache and UpdateCache queue new rows and insert them together inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Tables.dbo
{
   
    /// <summary>
	/// Catalog: Northwind
	/// Schema: dbo
	/// </summary>
	public class Suppliers : DataHandler
	{
        /// <summary>
        /// Holds the conditions that Items() and Delete() read. The filtered Items overloads clear
        /// it before adding their own, so any conditions a caller set here beforehand are lost on
        /// those calls.
        /// </summary>
        public CustomWhereParameter Where { get; set; }
        /// <summary>
        /// OrderBy, GroupBy and Aggregate keep their settings across calls, because the filtered
        /// Items overloads reset only Where; a sort order set here still applies to them.
        /// </summary>
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// Holds the rows from the most recent Items() call and is exposed through Result. Each
        /// query replaces it with a new list, and it is empty until the first query runs.
        /// </summary>
        protected List<Northwind.Entities.Tables.Suppliers> _entities = new List<Northwind.Entities.Tables.Suppliers>();
        /// <summary>
        /// Holds rows queued by AddToCache; none of them reaches the database until UpdateCache
        /// inserts them and clears the list.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        
        #region CONSTRUCTORS
		/// <summary>
		/// Gives the base class a blank entity of this table's type and creates empty query
		/// wrappers, so Items() can run before any condition is set.
		/// </summary>
		public Suppliers()
		{
            _dataItem = new Northwind.Entities.Tables.Suppliers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
		}
        public Suppliers(IDataHandler dataHandler) :
            base(dataHandler)
        {
            // Takes the given handler's transaction object, so this instance works with the same
            // transaction as that handler.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.Suppliers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
		#endregion

        #region CACHE METHODS
        public void AddToCache(Northwind.Entities.Tables.Suppliers item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Inserts every queued row through base.Add between BeginTransaction and
        /// EndTransaction(true), then empties the queue. If an insert throws, Clear is not reached
        /// and the rows stay queued. An empty queue still begins and ends a transaction.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
                base.Add(item);
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion

        #region ADD METHODS
        /// <summary>
        /// Builds a Suppliers entity from the column values, with SupplierID not among them, and
        /// inserts it through Add(item), returning the entity that call returns.
        /// </summary>
        public Northwind.Entities.Tables.Suppliers Add(
            string CompanyName,
            string ContactName,
            string ContactTitle,
            string Address,
            string City,
            string Region,
            string PostalCode,
            string Country,
            string Phone,
            string Fax,
            string HomePage)
        {
            return Add(
                new Northwind.Entities.Tables.Suppliers(
                    CompanyName, 
                    ContactName, 
                    ContactTitle, 
                    Address, 
                    City, 
                    Region, 
                    PostalCode, 
                    Country, 
                    Phone, 
                    Fax, 
                    HomePage));
        }
        #endregion

        #region ITEMS
        /// <summary>
        /// Copies the internal condition, order, grouping and aggregate objects held by the four
        /// wrappers onto the handler, runs the query and stores the rows as a typed list that
        /// Result also returns. The Cast throws if any returned item is not a Suppliers entity.
        /// </summary>
        public List<Northwind.Entities.Tables.Suppliers> Items()
        {
            // The local is typed as the base class so the Items() call below binds to
            // DataHandler's method and does not recurse into this one, which does not override it.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Suppliers>().ToList();
            return _entities;
        }

        /// <summary>
        /// Returns the supplier rows whose SupplierID equals the given value. Existing Where
        /// conditions are cleared first, so the query has exactly this one condition, while
        /// OrderBy, GroupBy and Aggregate settings still apply.
        /// </summary>
        public List<Northwind.Entities.Tables.Suppliers> Items(int SupplierID)
        {
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(
                    ColumnEnum.SupplierID, 
                    sqlEnum.OperandEnum.Equal, 
                    SupplierID);
            }
            else
            {
                Where.Add(
                    sqlEnum.ConjunctionEnum.AND, 
                    ColumnEnum.SupplierID, 
                    sqlEnum.OperandEnum.Equal, 
                    SupplierID);
            }
            return Items();
        }

        /// <summary>
        /// Works as query-by-example: each argument that is not null adds an equality condition on
        /// its column, and each null argument is skipped. The first condition added has no
        /// conjunction and each later one is joined with AND, which is why every branch checks the
        /// condition count. For example, passing only City "London" and Country "UK" gives City =
        /// "London" followed by AND Country = "UK". Passing all nulls leaves the condition list
        /// empty.
        /// </summary>
        public List<Northwind.Entities.Tables.Suppliers> Items(
            int? SupplierID,
            string CompanyName,
            string ContactName,
            string ContactTitle,
            string Address,
            string City,
            string Region,
            string PostalCode,
            string Country,
            string Phone,
            string Fax,
            string HomePage)
        {
            // Drops conditions left from an earlier call or set by the caller on Where, so only
            // the arguments below filter this query.
            Where.whereParameter.Clear();
            // The check is against null rather than a default value, so a SupplierID of 0 still
            // acts as a filter.
            if (SupplierID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.SupplierID, 
                        sqlEnum.OperandEnum.Equal, 
                        SupplierID);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.SupplierID, 
                        sqlEnum.OperandEnum.Equal, 
                        SupplierID);
                }
            }
            // An empty string is not null, so it adds a condition that matches an empty
            // CompanyName rather than being skipped.
            if (CompanyName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.CompanyName, 
                        sqlEnum.OperandEnum.Equal, 
                        CompanyName);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.CompanyName, 
                        sqlEnum.OperandEnum.Equal, 
                        CompanyName);
                }
            }
            if (ContactName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.ContactName, 
                        sqlEnum.OperandEnum.Equal, 
                        ContactName);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.ContactName, 
                        sqlEnum.OperandEnum.Equal, 
                        ContactName);
                }
            }
            if (ContactTitle != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.ContactTitle, 
                        sqlEnum.OperandEnum.Equal, 
                        ContactTitle);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.ContactTitle, 
                        sqlEnum.OperandEnum.Equal, 
                        ContactTitle);
                }
            }
            if (Address != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.Address, 
                        sqlEnum.OperandEnum.Equal, 
                        Address);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.Address, 
                        sqlEnum.OperandEnum.Equal, 
                        Address);
                }
            }
            if (City != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.City, 
                        sqlEnum.OperandEnum.Equal, 
                        City);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.City, 
                        sqlEnum.OperandEnum.Equal, 
                        City);
                }
            }
            if (Region != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.Region, 
                        sqlEnum.OperandEnum.Equal, 
                        Region);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.Region, 
                        sqlEnum.OperandEnum.Equal, 
                        Region);
                }
            }
            if (PostalCode != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.PostalCode, 
                        sqlEnum.OperandEnum.Equal, 
                        PostalCode);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.PostalCode, 
                        sqlEnum.OperandEnum.Equal, 
                        PostalCode);
                }
            }
            if (Country != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.Country, 
                        sqlEnum.OperandEnum.Equal, 
                        Country);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.Country, 
                        sqlEnum.OperandEnum.Equal, 
                        Country);
                }
            }
            if (Phone != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.Phone, 
                        sqlEnum.OperandEnum.Equal, 
                        Phone);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.Phone, 
                        sqlEnum.OperandEnum.Equal, 
                        Phone);
                }
            }
            if (Fax != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.Fax, 
                        sqlEnum.OperandEnum.Equal, 
                        Fax);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.Fax, 
                        sqlEnum.OperandEnum.Equal, 
                        Fax);
                }
            }
            if (HomePage != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.HomePage, 
                        sqlEnum.OperandEnum.Equal, 
                        HomePage);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.HomePage, 
                        sqlEnum.OperandEnum.Equal, 
                        HomePage);
                }
            }
            return Items();
        }
        #endregion

        /// <summary>
        /// Inserts through the base class and casts the returned IDataItem back to a Suppliers
        /// entity.
        /// </summary>
        public Northwind.Entities.Tables.Suppliers Add(Northwind.Entities.Tables.Suppliers item)
        {
            return (Northwind.Entities.Tables.Suppliers)base.Add(item);
        }
        public Int64 Update(Northwind.Entities.Tables.Suppliers item)
        {
            Int64 result = base.Update(item);
            return result;
        }
        /// <summary>
        /// Deletes the given entity through base.DeleteItem. Unlike Delete(), it does not first
        /// copy the Where conditions onto the handler.
        /// </summary>
        public Int64 Delete(Northwind.Entities.Tables.Suppliers item)
        {
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes the rows that match the current Where conditions. Those conditions include any
        /// left by the last filtered Items call, because they stay in place after Items returns.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Tables.Suppliers> Result
        {
            get { return _entities; }
        }

        /// <summary>
        /// Each member's name is passed as the column-name string through Enum.GetName, so
        /// ColumnEnum.PostalCode becomes "PostalCode". Renaming a member changes the column name
        /// the query uses.
        /// </summary>
        public enum ColumnEnum
		{
			SupplierID,
			CompanyName,
			ContactName,
			ContactTitle,
			Address,
			City,
			Region,
			PostalCode,
			Country,
			Phone,
			Fax,
			HomePage		}
		/// <summary>
		/// Records an aggregate function over a column in the internal aggregateParameter, which
		/// Items() hands to the handler.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
		}
		/// <summary>
		/// Derives from WhereParameter but stores conditions in the internal whereParameter field,
		/// which is what Items() and Delete() read. Conditions added through members inherited from
		/// WhereParameter land on this outer object instead, and neither method reads them.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// This is the between form: it forwards the column name with both bounds.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// The filtered Items overloads call this form for every condition after the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
		}
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// Sorts ascending when no direction is given.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
		}
		/// <summary>
		/// Adds a column name to the internal groupByParameter, which Items() hands to the handler.
		/// </summary>
		public class CustomGroupByParameter : GroupByParameter
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
		}
	}
}
