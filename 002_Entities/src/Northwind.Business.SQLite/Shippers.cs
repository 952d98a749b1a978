/*
 * Gives typed access to the Shippers table on top of the DataHandler base class. Callers add
 * conditions by ColumnEnum member through the nested wrappers. Items() copies the wrappers' inner
 * lists onto the base, runs the query, and casts the rows to Shippers entities kept for Result.
 * The filtering Items overloads clear and rebuild Where, and those conditions remain for later
 * Items() and Delete() calls. Rows are inserted singly with Add, or queued with AddToCache and
 * flushed inside one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
    public class Shippers : DataHandler
    {
        #region Instances of parameter for Where, OrderBy and GroupBy with autocompletion 
        
        /// <summary>
        /// Holds the filter wrapper read by Items and Delete. Replacing it through the setter
        /// discards all earlier conditions.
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
        /// Replaced on every Items call and returned by Result. It starts as an empty list rather
        /// than null.
        /// </summary>
        protected List<Northwind.Entities.Tables.Shippers> _entities = new List<Northwind.Entities.Tables.Shippers>();

        /// <summary>
        /// Queue filled by AddToCache. Nothing in it is written until UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #region Definition of constructors
        /// <summary>
        /// Sets _dataItem to a blank Shippers entity and creates empty wrappers, so the first fetch
        /// has no filter, order, grouping or aggregate.
        /// </summary>
        public Shippers():base()
        {

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Shippers();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();

        }

        /// <summary>
        /// Stores in _transaction whatever the given handler's GetTransaction returns, then sets up
        /// the same state as the default constructor.
        /// </summary>
        public Shippers(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Shippers();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        public void AddToCache(Northwind.Entities.Tables.Shippers item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds each queued item between BeginTransaction and EndTransaction(true), then empties
        /// the queue. If base.Add throws, EndTransaction and Clear are skipped and the queue keeps
        /// all its items.
        /// </summary>
        public void UpdateCache()
        {
            base.BeginTransaction();
            foreach (var item in _cacheItemList) base.Add(item);
            base.EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Add a Shippers item in the database
        /// </summary>
        /// <param name="CompanyName"></param>
        /// <param name="Phone"></param>
        /// <returns>Returns a Shippers item</returns>
        public Northwind.Entities.Tables.Shippers Add(string CompanyName,string Phone)
        {
            // Builds the entity from company name and phone, with no ShipperID, and casts the base
            // result back to Shippers.
            return (Northwind.Entities.Tables.Shippers)base.Add(new Northwind.Entities.Tables.Shippers(CompanyName, Phone));
        }	

        /// <summary>
        /// Copies the wrappers' internal lists, not the wrappers, onto the base, then queries. Cast
        /// throws InvalidCastException if any row is not a Shippers entity.
        /// </summary>
        public List<Northwind.Entities.Tables.Shippers>Items()
        {
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Shippers>().ToList<Northwind.Entities.Tables.Shippers>();

            return _entities;

        }
        public List<Northwind.Entities.Tables.Shippers>Items(Int64 ShipperID)
        {
            // Clearing first makes this ID the only condition. Earlier Where conditions are lost,
            // and this one stays for later Items() or Delete() calls.
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
         


            return Items();
        }

        /// <summary>
        /// Each non-null argument adds an Equal condition in parameter order, with AND before every
        /// condition after the first. For example, CompanyName "a" and Phone "b" with ShipperID
        /// null give CompanyName = "a" AND Phone = "b". When all three are null, the filter is left
        /// empty.
        /// </summary>
        public List<Northwind.Entities.Tables.Shippers> Items(Nullable<Int64> ShipperID,string CompanyName,string Phone)
        {
            Where.whereParameter.Clear();

            // The else binds to the inner if, so Count only chooses between the plain and the AND
            // form, and a null argument adds nothing.
            if (ShipperID != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
            if (CompanyName != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
            if (Phone != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);


            return Items();

        }

        public Northwind.Entities.Tables.Shippers Add(Northwind.Entities.Tables.Shippers item)
        {
            return (Northwind.Entities.Tables.Shippers)base.Add(item);
        }

        public Int64 Update(Northwind.Entities.Tables.Shippers item)
        {
            return base.Update(item);
        }

        public Int64 Delete(Northwind.Entities.Tables.Shippers item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Only Where is passed to the base. Its current conditions, including those left by a
        /// filtering Items call, decide which rows are deleted.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Tables.Shippers> Result
        {
            get
            {
                return _entities;
            }
        }

        #region Custom parameters for Where, OrderBy and GroupBy methods with autocompletion
        /// <summary>
        /// Each wrapper maps a ColumnEnum member to its name with Enum.GetName, for example
        /// ColumnEnum.Phone to "Phone". It stores the name in its internal instance, which Items
        /// hands to the base.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        /// <summary>
        /// Offers a single-value comparison and a between range, each with or without a leading
        /// conjunction. The filtering Items overloads use the conjunction form after the first
        /// condition.
        /// </summary>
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
        /// Member names are sent as column names, so renaming one changes the name used in every
        /// query.
        /// </summary>
        public enum ColumnEnum { 
            ShipperID
            , CompanyName
            , Phone
        
        }

    }
}
