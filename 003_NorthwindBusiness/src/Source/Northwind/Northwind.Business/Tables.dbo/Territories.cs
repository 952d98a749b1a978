/*
 * Gives typed access to the Territories table on top of DataHandler, following the same flow as
 * Suppliers. The Where, OrderBy, GroupBy and Aggregate wrappers turn ColumnEnum members into
 * column-name strings held in internal parameter objects. Items() hands those objects to the base
 * query and keeps the typed rows for Result. The filtered Items overloads clear Where before
 * adding AND-joined equality conditions. Rows are inserted one at a time through Add, or queued
 * with AddToCache and inserted together by UpdateCache inside one transaction.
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
	public class Territories : DataHandler
	{
        /// <summary>
        /// Holds the conditions read by Items() and Delete(); the filtered Items overloads clear it
        /// before adding their own.
        /// </summary>
        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }
        protected List<Northwind.Entities.Tables.Territories> _entities = new List<Northwind.Entities.Tables.Territories>();
        /// <summary>
        /// Holds queued rows; only UpdateCache sends them to the database.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        
        #region CONSTRUCTORS
		public Territories()
		{
            _dataItem = new Northwind.Entities.Tables.Territories();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
		}
        public Territories(IDataHandler dataHandler) :
            base(dataHandler)
        {
            // Takes the given handler's transaction object, so this instance works within that
            // handler's transaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.Territories();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
		#endregion

        #region CACHE METHODS
        public void AddToCache(Northwind.Entities.Tables.Territories item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Runs every queued insert between BeginTransaction and EndTransaction(true). If a
        /// base.Add throws, Clear is skipped and the queued rows remain in the list.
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
        /// Unlike Suppliers, the caller supplies TerritoryID here as a string. All three values go
        /// to the entity constructor, and the entity is then inserted through Add(item).
        /// </summary>
        public Northwind.Entities.Tables.Territories Add(
            String TerritoryID,
            String TerritoryDescription,
            int RegionID)
        {
            return Add(
                new Northwind.Entities.Tables.Territories(
                    TerritoryID, 
                    TerritoryDescription, 
                    RegionID));
        }
        #endregion

        #region ITEMS
        public List<Northwind.Entities.Tables.Territories> Items()
        {
            // The local is typed as DataHandler so the call binds to the base Items() and does not
            // recurse into this method.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Territories>().ToList();
            return _entities;
        }

        /// <summary>
        /// Clears Where and filters by TerritoryID alone, matched by string equality.
        /// </summary>
        public List<Northwind.Entities.Tables.Territories> Items(String TerritoryID)
        {
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(
                    ColumnEnum.TerritoryID, 
                    sqlEnum.OperandEnum.Equal, 
                    TerritoryID);
            }
            else
            {
                Where.Add(
                    sqlEnum.ConjunctionEnum.AND, 
                    ColumnEnum.TerritoryID, 
                    sqlEnum.OperandEnum.Equal, 
                    TerritoryID);
            }
            return Items();
        }

        /// <summary>
        /// Adds an equality condition for each argument that is not null, the first with no
        /// conjunction and each later one with AND. For example, Items(null, null, 2) produces the
        /// single condition RegionID = 2, while Items("T1", null, 1) produces TerritoryID = "T1"
        /// AND RegionID = 1.
        /// </summary>
        public List<Northwind.Entities.Tables.Territories> Items(
            String TerritoryID,
            String TerritoryDescription,
            int? RegionID)
        {
            Where.whereParameter.Clear();
            if (TerritoryID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.TerritoryID, 
                        sqlEnum.OperandEnum.Equal, 
                        TerritoryID);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.TerritoryID, 
                        sqlEnum.OperandEnum.Equal, 
                        TerritoryID);
                }
            }
            if (TerritoryDescription != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.TerritoryDescription, 
                        sqlEnum.OperandEnum.Equal, 
                        TerritoryDescription);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.TerritoryDescription, 
                        sqlEnum.OperandEnum.Equal, 
                        TerritoryDescription);
                }
            }
            // RegionID is nullable here so that null means no filter on it, while Add requires a
            // value.
            if (RegionID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(
                        ColumnEnum.RegionID, 
                        sqlEnum.OperandEnum.Equal, 
                        RegionID);
                }
                else
                {
                    Where.Add(
                        sqlEnum.ConjunctionEnum.AND, 
                        ColumnEnum.RegionID, 
                        sqlEnum.OperandEnum.Equal, 
                        RegionID);
                }
            }
            return Items();
        }
        #endregion

        public Northwind.Entities.Tables.Territories Add(Northwind.Entities.Tables.Territories item)
        {
            return (Northwind.Entities.Tables.Territories)base.Add(item);
        }
        public Int64 Update(Northwind.Entities.Tables.Territories item)
        {
            Int64 result = base.Update(item);
            return result;
        }
        public Int64 Delete(Northwind.Entities.Tables.Territories item)
        {
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes the rows that match the current Where conditions, which still hold any set by
        /// the last filtered Items call.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Tables.Territories> Result
        {
            get { return _entities; }
        }

        /// <summary>
        /// Member names are sent as column-name strings, so ColumnEnum.RegionID becomes "RegionID".
        /// </summary>
        public enum ColumnEnum
		{
			TerritoryID,
			TerritoryDescription,
			RegionID		}
		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
		}
		/// <summary>
		/// Conditions go to the internal whereParameter, the object Items() and Delete() read, and
		/// not to this inherited WhereParameter.
		/// </summary>
		public class CustomWhereParameter : WhereParameter
		{
			internal WhereParameter whereParameter = new WhereParameter();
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
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
		}
		public class CustomOrderByParameter : OrderByParameter
		{
			internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// The direction defaults to ascending.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
		}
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
