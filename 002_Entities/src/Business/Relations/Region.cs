/*
 * Gives typed query and insert access to region records through RelationsDataHandler. ColumnEnum
 * members pass through the nested wrappers as column-name strings into inner parameter objects.
 * Items() copies those inner objects into the base handler's properties, runs the base query,
 * casts the rows to the region entity and keeps the list for Result. The filtered Items overloads
 * reset the where list and rebuild it from their arguments before calling Items(). Entities are
 * written with Add one at a time, or queued by AddToCache and written together in one transaction
 * by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{
    public class Region : RelationsDataHandler
    {
        #region Own Codes
        /// <summary>
        /// Only the member names are used: Enum.GetName turns ColumnEnum.RegionDescription into
        /// "RegionDescription", which is the column string the query receives.
        /// </summary>
        public enum ColumnEnum
        {
            RegionID,
            RegionDescription,
        }
        #endregion
        /// <summary>
        /// Queue filled by AddToCache and emptied by UpdateCache after the transaction ends.
        /// </summary>
        protected List<Northwind.Entities.Relations.Region> _cacheItemList = new List<Northwind.Entities.Relations.Region>();
        /// <summary>
        /// Latest Items() result, read through Result; null before the first query.
        /// </summary>
        protected List<Northwind.Entities.Relations.Region> _entities = null;

        /// <summary>
        /// Sets the base's _dataItem to a blank region entity and creates the wrappers through the
        /// hiding properties. The base-class parameter properties are assigned only inside Items().
        /// </summary>
        public Region()
        {
            _dataItem = new Northwind.Entities.Relations.Region();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #region Own Properties
        private CustomWhereParameter _WhereParameter;
        /// <summary>
        /// Hides the base property of the same name, so the wrapper is seen only through a
        /// Region-typed reference.
        /// </summary>
        public new CustomWhereParameter WhereParameter { get => _WhereParameter; set => _WhereParameter = value; }
        private CustomOrderByParameter _OrderByParameter;
        public new CustomOrderByParameter OrderByParameter { get => _OrderByParameter; set => _OrderByParameter = value; }
        private CustomGroupByParameter _GroupByParameter;
        public new CustomGroupByParameter GroupByParameter { get => _GroupByParameter; set => _GroupByParameter = value; }
        private CustomAggregateParameter _AggregateParameter;
        public new CustomAggregateParameter AggregateParameter { get => _AggregateParameter; set => _AggregateParameter = value; }
        #endregion

        #region Construct Methods
        #region AddTo Methods
        public void AddToCache(Northwind.Entities.Relations.Region item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Adds each queued entity through the base Add inside one
        /// BeginTransaction/EndTransaction(true) pair, then clears the queue. An exception from Add
        /// leaves the queue intact because Clear comes last.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion
        /// <summary>
        /// RegionID is not passed in. The entity is built from the description alone, and the base
        /// Add result is cast back to the region type.
        /// </summary>
        public Northwind.Entities.Relations.Region Add(string RegionDescription)
        {
            return (Northwind.Entities.Relations.Region)base.Add(new Northwind.Entities.Relations.Region(RegionDescription));
        }
        public List<Northwind.Entities.Relations.Region> Items()
        {
            // The base-typed reference makes these assignments reach the hidden base properties,
            // handing the query the wrappers' inner objects.
            RelationsDataHandler _internalHandler = this;
            _internalHandler.WhereParameter = this.WhereParameter.whereParameter;
            _internalHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            _internalHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            _internalHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Cast throws InvalidCastException if the base returns any item that is not a region
            // entity.
            _entities = _internalHandler.Items().Cast<Northwind.Entities.Relations.Region>().ToList();
            return _entities;
        }
        /// <summary>
        /// Resets the where list to a single RegionID equality. Earlier order-by, group-by and
        /// aggregate entries still apply.
        /// </summary>
        public List<Northwind.Entities.Relations.Region> Items(long RegionID)
        {
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
            }
            return this.Items();
        }
        /// <summary>
        /// Filters on each non-null argument with equality. For example, RegionID null and
        /// RegionDescription "North" gives one condition, RegionDescription = "North", with no
        /// conjunction. Passing RegionID 4 as well puts RegionID = 4 first and joins the
        /// description with AND. If both are null, the where list stays empty.
        /// </summary>
        public List<Northwind.Entities.Relations.Region> Items(long? RegionID, string RegionDescription)
        {
            this.WhereParameter.whereParameter.Clear();
            if (RegionID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
                }
            }
            if (RegionDescription != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RegionDescription, sqlEnum.OperandEnum.Equal, RegionDescription);
                }
            }
            return this.Items();
        }

        /// <summary>
        /// Returns the stored list from the last Items() call; it does not query.
        /// </summary>
        public List<Northwind.Entities.Relations.Region> Result { get => _entities; }
        public Northwind.Entities.Relations.Region Add(Northwind.Entities.Relations.Region item)
        {
            return (Northwind.Entities.Relations.Region)base.Add(item);
        }
        #endregion
        #region Classes of WhereParameters, OrderByParameters, GroupByParameters, AggregateParameters
        /// <summary>
        /// The wrappers keep entries in an inner instance that Items() passes to the query. Entries
        /// stored on the wrapper object itself are not read by Items().
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            #region Add Methods
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            #region Add Methods
            /// <summary>
            /// Range form: the column name and both bounds are forwarded.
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
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            #endregion
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            #region Add Methods
            /// <summary>
            /// Adds the column name with the given direction, ascending by default.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        #endregion

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            #region Add Methods
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        #endregion
    }
}
