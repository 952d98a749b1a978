/*
 * Gives typed query and insert access to territory rows on top of RelationsDataHandler. Nested
 * parameter wrappers turn ColumnEnum members into column name strings. Items hands each wrapper's
 * inner parameter to the base handler and casts the rows to Territories entities, which it keeps
 * for Result. The filter overloads reset only the where conditions before querying, so order,
 * grouping and aggregate settings persist. New rows go in through Add directly, or are batched
 * with AddToCache and written in one transaction by UpdateCache.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;

#endregion
namespace Northwind.Business.Relations
{
    /// <summary>
    /// Zusammenfassungsbeschreibung für Territories.
    /// </summary>
    public class Territories : RelationsDataHandler
    {
        /// <summary>
        /// Cacheitemlist
        /// </summary>
        protected List<Northwind.Entities.Relations.Territories> _cacheItemList = new List<Northwind.Entities.Relations.Territories>();

        /// <summary>
        /// The resulting entities list from last items result
        /// </summary>
        protected List<Entities.Relations.Territories> _entities = null;

        #region SETTER AND GETTER
        /// <summary>
        /// Custom whereparameter object
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }

        /// <summary>
        /// Custom orderbyparameter object
        /// </summary>
        public CustomOrderByParameter OrderByParameter { get; set; }

        /// <summary>
        /// Custom groupbyparameter object
        /// </summary>
        public CustomGroupByParameter GroupByParameter { get; set; }

        /// <summary>
        /// Custom aggregateparameter  object
        /// </summary>
        public CustomAggregateParameter AggregateParameter { get; set; }


        #endregion
        #region CONSTRUCTORS

        /// <summary>
        /// Constructor for class Territories
        /// </summary>
        public Territories()
        {
            // Gives the base handler a fresh, empty Territories entity as its _dataItem.
            _dataItem = new Entities.Relations.Territories();

            // Items dereferences all four wrappers, so a caller who replaces one of these
            // properties with null makes the next Items call throw a NullReferenceException.
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
            AggregateParameter = new CustomAggregateParameter();

        }
        
        /// <summary>
        /// Adds an item to the entity cache list
        /// </summary>
        /// <param name="item"></param>
        public void AddToCache(Entities.Relations.Territories item)
        {
            // Keeps the item in memory only; duplicates are kept as separate entries and inserted
            // once each by UpdateCache.
            _cacheItemList.Add(item);
        }
        
        /// <summary>
        /// Adds all items in cachelist to database
        /// </summary>
        public void UpdateCache()
        {
            // A single transaction spans every cached insert and is ended with
            // EndTransaction(true) after the loop.
            BeginTransaction();
            foreach (var item in _cacheItemList)
                base.Add(item);
            EndTransaction(true);
            // Runs only when every insert succeeded. An exception in the loop leaves all cached
            // items in the list.
            _cacheItemList.Clear();
        }

        #endregion

        #region PUBLIC FUNCTIONS

                /// <summary>
        /// Adds a new item to the database
        /// </summary>
        /// <param name="TerritoryID">Field TerritoryID is mandatory</param>
        /// <param name="TerritoryDescription">Field TerritoryDescription is mandatory</param>
        /// <param name="RegionID">Field RegionID is mandatory</param>
        public Entities.Relations.Territories Add(
                                 string TerritoryID,
                                string TerritoryDescription,
                                Entities.Relations.Region RegionID)
        {
            // Takes a Region entity for RegionID, whereas the filter overload of Items takes
            // RegionID as an int?. The base Add result is cast back to Territories.
            return (Entities.Relations.Territories)base.Add(new Entities.Relations.Territories(
                                TerritoryID,
                                TerritoryDescription,
                                RegionID));
        }

        public List<Entities.Relations.Territories> Items()
        {
            // Assigning through a base-typed variable sets the base handler's members, which this
            // class's same-named wrapper properties hide.
            RelationsDataHandler dataHandler = this;
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;

            // Throws InvalidCastException if any row is not a Territories entity. The new list is
            // stored in _entities for Result.
            _entities = dataHandler.Items().Cast<Entities.Relations.Territories>().ToList();
            
            return _entities;
        }

        /// <summary>
        /// Drops earlier where conditions and filters on the territory id alone; order, grouping
        /// and aggregates stay. Example: Items("T1") queries with TerritoryID Equal "T1".
        /// </summary>
        public List<Entities.Relations.Territories> Items(string TerritoryID)
        {
            WhereParameter.whereParameter.Clear();
            if (WhereParameter.whereParameter.Count == 0)
            {
                WhereParameter.Add(ColumnEnum.TerritoryID,
                                   sqlEnum.OperandEnum.Equal,
                                   TerritoryID);
            }
            else
            {
                WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                   ColumnEnum.TerritoryID,
                                   sqlEnum.OperandEnum.Equal,
                                   TerritoryID);
            }

            return Items();
        }

        /// <summary>
        /// Adds an Equal condition for each argument that is not null and joins them with AND.
        /// Example: TerritoryDescription "North" and RegionID 3 gives TerritoryDescription Equal
        /// North AND RegionID Equal 3. With all three null, the query runs without where
        /// conditions.
        /// </summary>
        public List<Entities.Relations.Territories> Items(
                                                        string TerritoryID,
                                                        string TerritoryDescription,
                                                        int? RegionID)
        {
            // Resets the condition list so nothing from an earlier call carries over.
            WhereParameter.whereParameter.Clear();
            if (TerritoryID != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.TerritoryID,
                                       sqlEnum.OperandEnum.Equal,
                                       TerritoryID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.TerritoryID,
                                       sqlEnum.OperandEnum.Equal,
                                       TerritoryID);
                }
            }

            if (TerritoryDescription != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.TerritoryDescription,
                                       sqlEnum.OperandEnum.Equal,
                                       TerritoryDescription);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.TerritoryDescription,
                                       sqlEnum.OperandEnum.Equal,
                                       TerritoryDescription);
                }
            }

            // Only null skips the region filter; a RegionID of 0 still adds the condition RegionID
            // Equal 0.
            if (RegionID != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.RegionID,
                                       sqlEnum.OperandEnum.Equal,
                                       RegionID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND,
                                       ColumnEnum.RegionID,
                                       sqlEnum.OperandEnum.Equal,
                                       RegionID);
                }
            }
            // Delegates to the parameterless Items, which also refreshes Result.
            return Items();
        }

        /// <summary>
        /// Returns entities list resulting from last items call
        /// </summary>
        public List<Entities.Relations.Territories> Result
        {
            get
            {
                // Null until the first Items call; afterwards it is the list that call returned.
                return _entities;
            }
        }
        #endregion

        #region OVERRIDDEN FUNCTIONS

        /// <summary>
        /// Inserts a new item in the database
        /// </summary>
        /// <param name="item">Item that shall be added</param>
        public Entities.Relations.Territories Add(Entities.Relations.Territories item)
        {


            // insert the item
            return (Entities.Relations.Territories)base.Add(item);
        }


        #endregion


        /// <summary>
        /// Member names are sent as column name strings, so a renamed member changes the queried
        /// column.
        /// </summary>
        public enum ColumnEnum
        {
            TerritoryID,
            TerritoryDescription,
            RegionID
        };

        /// <summary>
        ///  Aggregate Parameter for Table: Territories
        ///  This object comes with preconfigured column enum
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Enum.GetName maps ColumnEnum.RegionID to the string "RegionID".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        /// <summary>
        /// Where Parameter for Table: Territories
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// This inner object, not the wrapper, is what Items hands to the handler.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();

            public void Add(ColumnEnum betweenColumn,
                            sqlEnum.OperandEnum operand,
                            object valueFrom,
                            object valueTo)
            {
                // Range form: passes the column name with both bound values.
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column,
                            sqlEnum.OperandEnum operand,
                            object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // Joins one condition to those already present with the given conjunction.
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }

        /// <summary>
        /// OrderBy Parameter for Table: Territories
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                // Sorts ascending unless the caller passes another direction.
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

        }

        /// <summary>
        /// GroupBy Parameter for Table: Territories
        /// This object comes with preconfigured column enum
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                // Forwards the column name to the inner GroupByParameter.
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

        }
    }
}
