/*
 * Wraps the region table for callers. Typed builders turn ColumnEnum members into column names,
 * and Items copies the built lists onto the DataHandler base, runs the query and keeps the rows as
 * Entities.Relations.Region objects for Result. The filtered Items overloads reset Where before
 * adding their conditions, and Delete() removes rows by whatever Where holds at that moment.
 * Regions are inserted one at a time through Add, or in a batch through AddToCache and
 * UpdateCache.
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
    public class Region : DataHandler
    {
        #region Properties

        /// <summary>
        /// Only the inner whereParameter reaches the base; its conditions remain until an Items
        /// overload clears them.
        /// </summary>
        public CustomWhereParameter Where { get; set; }

        public CustomOrderByParameter OrderBy { get; set; }

        /// <summary>
        /// The group and aggregate builders, like OrderBy, are never reset here and carry over to
        /// every later query on this instance.
        /// </summary>
        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Filled by each Items call and returned by Result.
        /// </summary>
        protected List<Entities.Relations.Region> _entities = new List<Entities.Relations.Region>();
        /// <summary>
        /// Pending inserts waiting for UpdateCache.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();


        /// <summary>
        /// Starts with an empty region entity in _dataItem and empty builders.
        /// </summary>
        public Region()
        {
            _dataItem = new Entities.Relations.Region();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public Region(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Keeps the transaction object that the given handler returns from GetTransaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Relations.Region();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }
        #endregion

        #region Enums for Columns
        /// <summary>
        /// Enum.GetName turns RegionDescription into the string "RegionDescription", and the
        /// builders forward that string as the column name.
        /// </summary>
        public enum ColumnEnum
        {
            RegionID = 0,
            RegionDescription = 1,
        }
        #endregion

        #region Custom Parameters


        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Every Add overload swaps the ColumnEnum for its name before forwarding to the inner
        /// whereParameter. The overloads that take a conjunction join their condition to the
        /// earlier ones.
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
            /// The direction is ascending unless the caller gives one.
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
        /// Queues a region in memory only; it is written to the table when UpdateCache runs.
        /// </summary>
        public void AddToCache(Entities.Relations.Region item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds every queued region inside one BeginTransaction and EndTransaction(true) pair, then
        /// empties the queue. An exception from Add stops the method before the queue is cleared.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();

            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }

            this.EndTransaction(true);
            // The queue is emptied after the transaction so a later call does not insert the same
            // regions twice.
            _cacheItemList.Clear();
        }

        #endregion

        #region public Add, Update and Delete (overload)
        /// <summary>
        /// The caller supplies RegionID together with the description. The as cast gives null when
        /// the base result is not a region.
        /// </summary>
        public Entities.Relations.Region Add(
            int RegionID,
            string RegionDescription)
        {
            return base.Add(
                new Entities.Relations.Region(
                    RegionID,
                    RegionDescription)) as Entities.Relations.Region;
        }
        #endregion

        #region public Items (overload + IEnumerable)
        /// <summary>
        /// Copies all four inner lists onto the base handler, runs the query and casts each item to
        /// Region; Cast throws if any item is not one.
        /// </summary>
        public List<Entities.Relations.Region> Items()
        {
            DataHandler dataHandler = this;

            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            _entities = dataHandler.Items().Cast<Entities.Relations.Region>().ToList();
            return _entities;
        }

        /// <summary>
        /// Where is cleared, then RegionID Equal value is added alone; for example, Items(3) gives
        /// the single condition RegionID Equal 3.
        /// </summary>
        public List<Entities.Relations.Region> Items(
            int RegionID
          )
        {
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0)
                Where.Add(
                ColumnEnum.RegionID,
                sqlEnum.OperandEnum.Equal,
                RegionID);
            else
                Where.Add(
                sqlEnum.ConjunctionEnum.AND,
                ColumnEnum.RegionID,
                sqlEnum.OperandEnum.Equal,
                RegionID);

            return Items();
        }

        /// <summary>
        /// Each argument that is not null becomes an equality condition. A second condition is
        /// joined with AND, so RegionID 2 with description d gives RegionID Equal 2, AND
        /// RegionDescription Equal d. With both arguments null, Where stays empty.
        /// </summary>
        public List<Entities.Relations.Region> Items(
            int? RegionID,
            string RegionDescription
          )
        {
            Where.whereParameter.Clear();

            if (RegionID != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.RegionID,
                    sqlEnum.OperandEnum.Equal,
                    RegionID);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.RegionID,
                    sqlEnum.OperandEnum.Equal,
                    RegionID);
            }
            if (RegionDescription != null)
            {
                if (Where.whereParameter.Count == 0)
                    Where.Add(
                    ColumnEnum.RegionDescription,
                    sqlEnum.OperandEnum.Equal,
                    RegionDescription);
                else
                    Where.Add(
                    sqlEnum.ConjunctionEnum.AND,
                    ColumnEnum.RegionDescription,
                    sqlEnum.OperandEnum.Equal,
                    RegionDescription);
            }

            return Items();
        }
        #endregion
        #region public Add, Update and Delete (item)
        /// <summary>
        /// Declared new, so calls through a DataHandler variable skip this typed Add and reach the
        /// base one.
        /// </summary>
        public new Entities.Relations.Region Add(Entities.Relations.Region item)
        {
            return base.Add(item) as Entities.Relations.Region;
        }

        public new long Update(Entities.Relations.Region item)
        {
            return base.Update(item);
        }

        public new long Delete(Entities.Relations.Region item)
        {
            // Removes the given entity through DeleteItem, not through the Where conditions.
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Applies the current Where list, which may still hold conditions from an earlier Items
        /// filter, before base.Delete runs.
        /// </summary>
        public new long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region Results
        /// <summary>
        /// Returns the very list stored by the last Items call.
        /// </summary>
        public List<Entities.Relations.Region> Result { get { return _entities; } }
        #endregion

    } // class Region
} // Namespace Northwind.Business.Tables.dbo
