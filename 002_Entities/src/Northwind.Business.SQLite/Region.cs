/*
 * Gives typed access to the Region table through the DataHandler base class. Conditions are
 * written with ColumnEnum members into the nested wrappers. Items() copies the wrappers' inner
 * lists onto the base, queries, and casts the rows to Region entities, which it keeps for Result.
 * The filtering Items overloads clear and rebuild the Where conditions, and Delete() later reuses
 * whatever those conditions hold. Single inserts go through Add, and batches are queued with
 * AddToCache and written in one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
    public class Region : DataHandler
    {
        #region Instances of parameter for Where, OrderBy and GroupBy with autocompletion 
        
        /// <summary>
        /// Holds the filter wrapper that Items and Delete read. Setting a new one discards every
        /// condition held by the old one.
        /// </summary>
        CustomWhereParameter _Where;
        public CustomWhereParameter Where {get {return _Where;} set {this._Where = value;}}

        CustomOrderByParameter _OrderBy;
        public CustomOrderByParameter OrderBy {get {return _OrderBy;} set {this._OrderBy = value;}}

        CustomGroupByParameter _GroupBy;
        public CustomGroupByParameter GroupBy { get { return _GroupBy; } set { this._GroupBy = value; } }

        CustomAggregateParameter _Aggregate;
        public CustomAggregateParameter Aggregate { get { return _Aggregate; } set { this._Aggregate = value; } }

        #endregion

        /// <summary>
        /// Holds the last Items result for Result. It starts empty, so Result is never null.
        /// </summary>
        protected List<Northwind.Entities.Tables.Region> _entities = new List<Northwind.Entities.Tables.Region>();

        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #region Definition of constructors
        /// <summary>
        /// Points _dataItem at a blank Region entity and starts with empty wrappers, so the first
        /// Items() call applies no filter, order, grouping or aggregate.
        /// </summary>
        public Region():base()
        {

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Region();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();

            Aggregate = new CustomAggregateParameter();

        }

        /// <summary>
        /// Stores in _transaction whatever the given handler's GetTransaction returns, then
        /// initialises the same state as the default constructor.
        /// </summary>
        public Region(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Region();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();

            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        public void AddToCache(Northwind.Entities.Tables.Region item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Writes the queued items between BeginTransaction and EndTransaction(true), then empties
        /// the queue. An exception from base.Add skips both EndTransaction and Clear, so the queue
        /// still holds every item.
        /// </summary>
        public void UpdateCache()
        {
            base.BeginTransaction();
            foreach (var item in _cacheItemList) base.Add(item);
            base.EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Add a Region item in the database
        /// </summary>
        /// <param name="RegionDescription"></param>
        /// <returns>Returns a Region item</returns>
        public Northwind.Entities.Tables.Region Add(string RegionDescription)
        {
            // Only the description is supplied, and RegionID is not a constructor argument. The
            // base result is cast back to Region.
            return (Northwind.Entities.Tables.Region)base.Add(new Northwind.Entities.Tables.Region(RegionDescription));
        }	

        /// <summary>
        /// Passes the wrappers' internal lists to the base, runs the query, and casts each row to
        /// Region. A row of another type makes Cast throw InvalidCastException.
        /// </summary>
        public List<Northwind.Entities.Tables.Region>Items()
        {
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Region>().ToList<Northwind.Entities.Tables.Region>();

            return _entities;

        }
        public List<Northwind.Entities.Tables.Region>Items(Int64 RegionID)
        {
            // Clearing first makes this ID the only condition, and it stays in Where for later
            // Items() or Delete() calls.
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
         


            return Items();
        }

        public List<Northwind.Entities.Tables.Region> Items(Nullable<Int64> RegionID,string RegionDescription)
        {
            // Each non-null argument adds an Equal condition. The first is added without a
            // conjunction and the second is joined with AND, so RegionID 2 and RegionDescription
            // "x" give RegionID = 2 AND RegionDescription = "x". When both are null, the filter is
            // left empty.
            Where.whereParameter.Clear();

            // The else belongs to the inner if, so a null argument adds nothing.
            if (RegionID != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
            if (RegionDescription != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);


            return Items();

        }

        public Northwind.Entities.Tables.Region Add(Northwind.Entities.Tables.Region item)
        {
            return (Northwind.Entities.Tables.Region)base.Add(item);
        }

        public Int64 Update(Northwind.Entities.Tables.Region item)
        {
            return base.Update(item);
        }

        public Int64 Delete(Northwind.Entities.Tables.Region item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Uses only the Where list, so the conditions held at this point, including any left by a
        /// filtering Items call, decide which rows are removed.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Tables.Region> Result
        {
            get
            {
                return _entities;
            }
        }

        #region Custom parameters for Where, OrderBy and GroupBy methods with autocompletion
        /// <summary>
        /// Each wrapper converts a ColumnEnum member to its name with Enum.GetName, for example
        /// ColumnEnum.RegionID to "RegionID". It adds that name to its internal instance, which is
        /// what Items hands to the base.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }

        public class CustomOrderByParameter : OrderByParameter
        {
             internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Direction is ascending when the caller omits it.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        #endregion

        /// <summary>
        /// Member names become the column names sent to the base, so renaming a member changes the
        /// query.
        /// </summary>
        public enum ColumnEnum { 
            RegionID
            , RegionDescription
        
        }

    }
}
