/*
 * Gives typed access to shipper rows through the DataHandler base. Callers add conditions, sort
 * columns, groupings and aggregates by ColumnEnum; the builders store those as column name strings
 * in inner parameter lists. Items copies the lists onto the base handler, runs the query, casts
 * the rows to shippers and keeps them for Result. The filter overloads of Items first clear Where,
 * and Delete() deletes by the Where that is current at that point. Rows are inserted singly
 * through Add, or queued with AddToCache and written in one transaction by UpdateCache.
 */
using Northwind.Entities.Tables.dbo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Runtime.Serialization.Formatters.Binary;
using System.Linq;


namespace Northwind.Business.Tables.dbo
{
    public class Shippers : DataHandler
    {
        #region Properties

        /// <summary>
        /// Only the inner whereParameter is handed to the base; conditions persist until an Items
        /// filter overload clears them.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        public CustomOrderByParameter OrderBy { get; set; }

        /// <summary>
        /// No method here resets the grouping, sort or aggregate builders, so their entries affect
        /// every later Items call.
        /// </summary>
        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Replaced by each Items call; Result returns it.
        /// </summary>
        protected List<Entities.Tables.Shippers> _entities = new List<Entities.Tables.Shippers>();
        /// <summary>
        /// Shippers queued by AddToCache, waiting for UpdateCache.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();


        /// <summary>
        /// Sets a blank shipper entity in _dataItem for the base and creates empty builders.
        /// </summary>
        public Shippers()
        {
            _dataItem = new Entities.Tables.Shippers();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public Shippers(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Copies the transaction object returned by the given handler's GetTransaction into
            // _transaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Tables.Shippers();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }
        #endregion

        #region Enums for Columns
        /// <summary>
        /// Column names come from these members' names through Enum.GetName; for example, Phone is
        /// sent as "Phone".
        /// </summary>
        public enum ColumnEnum
        {
            ShipperID = 0,
            CompanyName = 1,
            Phone = 2,
        }
        #endregion

        #region Custom Parameters


        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Records the function together with the column's name string in the inner
                // aggregateParameter.
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Every Add overload converts the ColumnEnum to its name and forwards the call to the
        /// inner whereParameter. The forms with a conjunction join their condition to those already
        /// added.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            public void Add(
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(
                ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value)
            {
                this.whereParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column),
                    operand,
                    value);
            }


            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                ColumnEnum betweenColumn,
                sqlEnum.OperandEnum operand,
                object valueFrom,
                object valueTo)
            {
                this.whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(
                sqlEnum.ConjunctionEnum conjunction,
                ColumnEnum column,
                sqlEnum.OperandEnum operand,
                object value)
            {
                this.whereParameter.Add(
                    conjunction,
                    Enum.GetName(typeof(ColumnEnum), column),
                    operand,
                    value);
            }
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Stores the column name and direction in the inner orderByParameter; the direction is
            /// ascending by default.
            /// </summary>
            public void Add(
                ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(
                    Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(
                ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        #endregion

        #region Cache
        /// <summary>
        /// Queues the shipper in memory; nothing is stored until UpdateCache runs.
        /// </summary>
        public void AddToCache(Entities.Tables.Shippers item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Inserts each queued shipper with base.Add between BeginTransaction and
        /// EndTransaction(true). If an Add throws, the method stops before the queue is cleared.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();

            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }

            this.EndTransaction(true);
            // Clearing after the transaction keeps a repeated UpdateCache call from inserting the
            // same shippers again.
            this._cacheItemList.Clear();
        }

        #endregion

        #region public Add, Update and Delete (overload)
        /// <summary>
        /// No ShipperID is passed; the new entity is built from the company name and phone only.
        /// </summary>
        public Entities.Tables.Shippers Add(
            string CompanyName,
            string Phone)
        {
            // The as cast returns the base result as a shipper, or null if the base returns
            // something else.
            return base.Add(
                new Entities.Tables.Shippers(
                    CompanyName,
                    Phone)) as Entities.Tables.Shippers;
        }
        #endregion

        #region public Items (overload + IEnumerable)
        /// <summary>
        /// Copies the four inner lists onto the base handler, queries, and casts every item to a
        /// shipper; the resulting list replaces _entities.
        /// </summary>
        public List<Entities.Tables.Shippers> Items()
        {
            DataHandler dataHandler = this;

            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            // Cast throws InvalidCastException on any item that is not a shipper.
            _entities = dataHandler.Items().Cast<Entities.Tables.Shippers>().ToList();
            return _entities;
        }

        /// <summary>
        /// Clears Where, so ShipperID Equal value is the only condition; for example, Items(2)
        /// filters on ShipperID Equal 2.
        /// </summary>
        public List<Entities.Tables.Shippers> Items(
            int ShipperID
          )
        {
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0)
                Where.Add(
                ColumnEnum.ShipperID,
                sqlEnum.OperandEnum.Equal,
                ShipperID);
            else
                Where.Add(
                sqlEnum.ConjunctionEnum.AND,
                ColumnEnum.ShipperID,
                sqlEnum.OperandEnum.Equal,
                ShipperID);

            return Items();
        }

        /// <summary>
        /// Each argument that is not null adds an equality condition, and conditions after the
        /// first are joined with AND. CompanyName c and Phone p with ShipperID null give
        /// CompanyName Equal c, AND Phone Equal p; all three null leave Where empty.
        /// </summary>
        public List<Entities.Tables.Shippers> Items(
            int? ShipperID,
            string CompanyName,
            string Phone
          )
        {
            // Drops earlier Where conditions so they do not combine with these.
            Where.whereParameter.Clear();

            if (ShipperID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.ShipperID,
                    sqlEnum.OperandEnum.Equal,
                    ShipperID);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.ShipperID,
                    sqlEnum.OperandEnum.Equal,
                    ShipperID);
            }
            if (CompanyName != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.CompanyName,
                    sqlEnum.OperandEnum.Equal,
                    CompanyName);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.CompanyName,
                    sqlEnum.OperandEnum.Equal,
                    CompanyName);
            }
            if (Phone != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.Phone,
                    sqlEnum.OperandEnum.Equal,
                    Phone);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.Phone,
                    sqlEnum.OperandEnum.Equal,
                    Phone);
            }

            return Items();
        }
        #endregion
        #region public Add, Update and Delete (item)
        /// <summary>
        /// Declared new; a call through a DataHandler reference reaches the base Add instead of
        /// this one.
        /// </summary>
        public new Entities.Tables.Shippers Add(Entities.Tables.Shippers item)
        {
            return base.Add(item) as Entities.Tables.Shippers;
        }

        /// <summary>
        /// Passes the base handler's long result back unchanged.
        /// </summary>
        public new long Update(Entities.Tables.Shippers item)
        {
            return base.Update(item);
        }

        public new long Delete(Entities.Tables.Shippers item)
        {
            // Deletes the given entity through DeleteItem, independent of the Where conditions.
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Copies the current Where list onto the base, including any conditions left from the last
        /// Items filter, then calls base.Delete.
        /// </summary>
        public new long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region Results
        /// <summary>
        /// Exposes the list object stored by the last Items call; it is empty before the first
        /// query.
        /// </summary>
        public List<Entities.Tables.Shippers> Result { get { return _entities; } }
        #endregion

    } // class Shippers
} // Namespace Northwind.Business.Tables.dbo
