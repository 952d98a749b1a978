/*
 * Wraps queries and inserts for the employee-to-territory relation on top of RelationsDataHandler.
 * Callers build filter, ordering, grouping and aggregate entries through nested wrapper classes
 * that take ColumnEnum values and store column-name strings in inner base-type lists. Items()
 * copies those inner lists onto the base handler, runs the base query, and casts each returned
 * item to the Employee_Territories entity, keeping the list for Result. Inserts go straight
 * through base.Add, or are queued with AddToCache and written together by UpdateCache between
 * BeginTransaction and EndTransaction. The keyed and nullable Items overloads reset only the where
 * list, so ordering, grouping and aggregates set earlier still apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities;
using Northwind.Entities.Relations;
using Northwind.Entities.Relations.dbo;
using Northwind.Entities.Tables.dbo;

namespace Northwind.Business.Relations.dbo
{
    public class Employee_Territories : RelationsDataHandler
    {
        #region: Generic part :

        #region: Custom query parameters :
        /// <summary>[dbo.Employee_Territories] :
        /// Enum for describing columns. It helps to specify column names in expressions
        ///</summary>
        public enum ColumnEnum
        {
            /// <summary>[EmployeeID] Type:INT, Nullable:False</summary>
            EmployeeID,
            /// <summary>[TerritoryID] Type:NVARCHAR, Nullable:False</summary>
            TerritoryID,
            /// <summary>[Test_Field] Type:NVARCHAR, Nullable:True</summary>
            Test_Field,
        }


        /// <summary> [dbo.Employee_Territories] : Custom Aggregate parameters list class</summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// Converts the column to its enum member name, so ColumnEnum.TerritoryID becomes
            /// "TerritoryID", and records it with the function in the inner list. The list this
            /// class inherits is not written here.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum,
                            ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            /// <summary>
            /// Inner list that actually receives the entries; Items() hands this instance, not the
            /// wrapper, to the base handler.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        /// <summary>[dbo.Employee_Territories] : Custom Where parameters list class</summary>
        public class CustomWhereParameter : WhereParameter
        {
            #region | Non-conjuctive methods |

            /// <summary>
            /// Range form: stores the column name with a lower and an upper bound, for example
            /// EmployeeID with 1 and 5, and adds no conjunction.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value form with no conjunction; the Items overloads use it only while the
            /// inner list is empty.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            #region | Conjunctive methods |

            /// <summary>
            /// Range form prefixed by a conjunction, for clauses that follow an earlier one.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// The Items overloads call this with AND for each clause after the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            /// <summary>
            /// The Items overloads clear and refill this list directly rather than going through
            /// the wrapper's own inherited state.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>[dbo.Employee_Territories] : Custom OrderBy parameters list class</summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Omitting the direction records the column with DirEnum.ASC.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        /// <summary>[dbo.Employee_Territories] : Custom GroupBy parameters list class</summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
        }
        /// <summary>
        /// The constructor creates these wrappers and Items() dereferences each one, so setting any
        /// of them to null makes the next Items() call throw NullReferenceException.
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }
        public CustomOrderByParameter OrderByParameter { get; set; }
        public CustomGroupByParameter GroupByParameter { get; set; }
        public CustomAggregateParameter AggregateParameter { get; set; }
        #endregion

        #region: Cache methods :

        /// <summary>
        /// Entities queued by AddToCache that have not yet gone through base.Add; UpdateCache
        /// empties it.
        /// </summary>
        protected List<global::Northwind.Entities.Relations.dbo.Employee_Territories> _cacheItemList = new List<global::Northwind.Entities.Relations.dbo.Employee_Territories>();
        /// <summary>
        /// Result of the latest Items() call; null until Items() first runs.
        /// </summary>
        protected List<global::Northwind.Entities.Relations.dbo.Employee_Territories> _entities = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Employee_Territories()
        {
            // Sets the base handler's item to an empty entity of this relation's type, then
            // creates the wrappers so Items() never meets a null one.
            _dataItem = new global::Northwind.Entities.Relations.dbo.Employee_Territories();
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
            AggregateParameter = new CustomAggregateParameter();
        }

        /// <summary>
        /// Only queues the item in memory; nothing reaches the base handler until UpdateCache runs.
        /// </summary>
        public void AddToCache(global::Northwind.Entities.Relations.dbo.Employee_Territories item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Passes every queued item to base.Add inside one BeginTransaction/EndTransaction pair and
        /// clears the queue only afterwards. If any Add throws, neither EndTransaction nor Clear
        /// runs, so all queued items stay in the list.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
                base.Add(item);
            EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion

        #region <Add>

        #region <<C# Optimal approach>>

        /// <summary>
        /// Builds the entity from the three values and inserts it at once, bypassing the cache. The
        /// cast throws InvalidCastException if base.Add returns an object of another type.
        /// </summary>
        public global::Northwind.Entities.Relations.dbo.Employee_Territories Add(int EmployeeID
            , string TerritoryID
            , string Test_Field

        )
        {
            return (global::Northwind.Entities.Relations.dbo.Employee_Territories)base.Add(new global::Northwind.Entities.Relations.dbo.Employee_Territories(EmployeeID
                    , TerritoryID
                    , Test_Field
            ));
        }
        #endregion

        #endregion

        #region <Items>

        /// <summary>
        /// Runs the query with whatever the wrappers currently hold, whether the overloads below
        /// built it or the caller did through the public properties.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employee_Territories> Items()
        {
            //This type of object is used to perform a Relation select query
            RelationsDataHandler dataHandler = this;

            //Pass Query Parameters
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            // dataHandler is typed as the base class, so this assignment and the ones around it
            // reach the base handler's members, not this class's same-named wrapper properties.
            // Assigning the inner lists through this would not compile against the wrapper types.
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;

            // Each base item is cast to the entity type, which throws if a row is of another type.
            // ToList materialises the rows so Result keeps them after this call.
            this._entities = dataHandler.Items().Cast<global::Northwind.Entities.Relations.dbo.Employee_Territories>().ToList<global::Northwind.Entities.Relations.dbo.Employee_Territories>();
            return _entities;
        }

        /// <summary>
        /// Exact lookup on both key columns. Only the where list is reset, so ordering, grouping
        /// and aggregates from earlier calls stay in force.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employee_Territories> Items(
											int EmployeeID
			, string TerritoryID
            
			)
			{
			   WhereParameter.whereParameter.Clear();
			
				// The first clause goes in without a conjunction and the next one is prefixed with
				// AND, giving EmployeeID = x AND TerritoryID = y.
				if (WhereParameter.whereParameter.Count == 0)
				{
					WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);

				}
				else
				{
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				}
				if (WhereParameter.whereParameter.Count == 0)
				{
					WhereParameter.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);

				}
				else
				{
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
				}
			return Items();
		}

        /// <summary>[dbo.Employee_Territories] : Items select method accepting all nullable parameters</summary>
        public List<global::Northwind.Entities.Relations.dbo.Employee_Territories> Items(
											int? EmployeeID
			,
												string TerritoryID
			,
												string Test_Field
            
			)
			{
				// Arguments that are null or have no value add no clause. For example, EmployeeID
				// = 3, TerritoryID = null and Test_Field = "A" yield EmployeeID = 3 AND Test_Field
				// = "A". With all three null, the where list stays empty after this clear.
				WhereParameter.whereParameter.Clear();
			
		if(EmployeeID.HasValue)
		{
			if(WhereParameter.whereParameter.Count == 0)
			{
				// A nullable that has a value is boxed as a plain int, so the clause receives the
				// int itself.
				WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
			}
			else
			{
				WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
		    }
		}
		if(TerritoryID != null)
		{
			if(WhereParameter.whereParameter.Count == 0)
			{
				WhereParameter.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
			}
			else
			{
				WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
		    }
		}
		if(Test_Field != null)
		{
			if(WhereParameter.whereParameter.Count == 0)
			{
				WhereParameter.Add(ColumnEnum.Test_Field, sqlEnum.OperandEnum.Equal, Test_Field);
			}
			else
			{
				WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Test_Field, sqlEnum.OperandEnum.Equal, Test_Field);
		    }
		}

			return Items();
		}

        /// <summary>
        /// Returns the list from the latest Items() call without querying again; null before the
        /// first call.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employee_Territories> Result { get { return _entities; } }
        #endregion

        #region <Add with TableEntity>

        /// <summary>
        /// Inserts a caller-built entity immediately, outside the cache and its transaction.
        /// </summary>
        public global::Northwind.Entities.Relations.dbo.Employee_Territories Add(
		global::Northwind.Entities.Relations.dbo.Employee_Territories item)
		{
			return (global::Northwind.Entities.Relations.dbo.Employee_Territories)base.Add(item);
		}
		#endregion

        #endregion
    }
}
