/*
 * Gives typed access to the Categories relation on top of RelationsDataHandler. Callers add
 * filter, sort, group and aggregate terms through nested wrapper classes that accept only
 * ColumnEnum members and turn them into column-name strings. Each wrapper keeps its terms in an
 * inner base-type instance. Items() hands those inner instances to the base handler, runs the
 * query, casts the rows to Categories entities and keeps them for Result. The filtered Items
 * overloads wipe the current filter first and rebuild it from their arguments. Writes go straight
 * through Add, or are queued with AddToCache and flushed inside one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Relations
{
    public class Categories : RelationsDataHandler
    {
       /// <summary>
       /// The constructor fills this field and the three backing fields below, and Items() reads
       /// through them to their inner objects, so assigning null to any of the four properties
       /// makes the next Items() call throw NullReferenceException.
       /// </summary>
       private CustomWhereParameter _whereParameter;
        public CustomWhereParameter WhereParameter
        {
            get { return _whereParameter; }
            set { _whereParameter = value; }
        }

        private CustomOrderByParameter _orderByParameter;
        public CustomOrderByParameter OrderByParameter
        {
            get { return _orderByParameter; }
            set { _orderByParameter = value; }
        }

        private CustomGroupByParameter _groupByParameter;
        public CustomGroupByParameter GroupByParameter
        {
            get { return _groupByParameter; }
            set { _groupByParameter = value; }
        }

        private CustomAggregateParameter _aggregateParameter;
        public CustomAggregateParameter AggregateParameter
        {
            get { return _aggregateParameter; }
            set { _aggregateParameter = value; }
        }

        /// <summary>
        /// Items to add/update
        /// items are added/updated once transaction is committed (call UpdateCache)
        /// </summary>
        protected List<Entities.Relations.Categories> _cacheItemList = new List<Entities.Relations.Categories>();

        /// <summary>
        /// Creates/retrieve a data entity
        /// </summary>
        protected List<Entities.Relations.Categories> _entities = null;

        /// <summary>
        /// Creates/retrieve a data entity
        /// </summary>
        public Categories()
        {
            // The base class's _dataItem field gets a new empty entity of this relation's type,
            // and the four wrappers are created here so Items() can reach their inner parameter
            // objects from the first call.
            this._dataItem = new Entities.Relations.Categories();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
           }

        /// <summary>
        /// Items to transact once UpdateCache is called
        /// </summary>
        public void AddToCache(Entities.Relations.Categories item)
        {
            // Only queues the item; nothing reaches the database until UpdateCache runs, and the
            // same item added twice is queued twice.
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// Commits transaction and updates items to db
        /// </summary>
        public void UpdateCache()
        {
            // Every queued item goes through base.Add between BeginTransaction and
            // EndTransaction(true), and the queue is emptied only afterwards; if base.Add throws,
            // control leaves before EndTransaction and Clear, so the queue keeps all its items.
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList) base.Add(item);
            EndTransaction(true);
            _cacheItemList.Clear();
        }

        #region [ Add ]
        public Entities.Relations.Categories Add(string CategoryName, string Description, byte[] Picture)
        {
			// Builds the entity from the three values and returns what base.Add gives back, cast
			// to Categories; the cast throws InvalidCastException if the base returns another
			// type.
			return (Entities.Relations.Categories)base.Add(new Entities.Relations.Categories( CategoryName, Description, Picture));
        }
        #endregion

        #region [ Items ]

        public List<Entities.Relations.Categories> Items()
        {
            // Assigning through a RelationsDataHandler-typed variable sets the base class's
            // members, which this class's same-named properties hide. The base gets references to
            // the wrappers' inner objects rather than copies, so terms added to a wrapper later
            // are also seen by the next query.
            RelationsDataHandler relationsDataHandler = this;
            relationsDataHandler.WhereParameter = this.WhereParameter.whereParameter;
            relationsDataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            relationsDataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            relationsDataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Each returned row is cast to Categories, and a row of another type throws
            // InvalidCastException; the list is also stored so Result can return it.
            _entities = relationsDataHandler.Items().Cast<Entities.Relations.Categories>().ToList();
            return _entities; 
        }

        public List<Entities.Relations.Categories> Items(int CategoryID)
        {
            // Clear drops the terms added earlier through WhereParameter, so filters set up before
            // this call are not combined with the ID; with an empty filter, Items(3) queries with
            // CategoryID Equal 3.
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                WhereParameter.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            else
            {
                WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            return this.Items();
        }

        public List<Entities.Relations.Categories> Items(int? CategoryID, string CategoryName, string Description)
        {
            // Rebuilds the filter from scratch: a null argument adds no term, the first non-null
            // one is added without a conjunction and each later one is joined with AND.
            // Items(null, "Seafood", "Fish") gives CategoryName Equal "Seafood" AND Description
            // Equal "Fish"; with all three null no term is added and Items() runs with the cleared
            // filter.
            this.WhereParameter.whereParameter.Clear();

            if (CategoryID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }

            if (CategoryName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }

            if (Description != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
                }
            }

            return this.Items();
        }

        public List<Entities.Relations.Categories> Result
        {
            // Returns the list from the most recent Items call, or null before the first one; Add
            // and UpdateCache do not refresh it.
            get { return _entities; }
        }

        #endregion

        /// <summary>
        /// Add item to database
        /// </summary>
        public Entities.Relations.Categories Add(Entities.Relations.Categories item)
        {
			// Writes one entity immediately, outside the AddToCache queue, and returns the base
			// result cast to Categories.
			return (Entities.Relations.Categories)base.Add(item);
        }
		
		/// <summary>
		/// Member names become column names through Enum.GetName, so they must match the relation's
		/// columns exactly; renaming a member changes the column every wrapper refers to.
		/// </summary>
		public enum ColumnEnum
            {
            CategoryID,      CategoryName,      Description,      Picture      }
		
		#region [ CustomAggregateParameter ]

        /// <summary>
        /// custom aggregateParameter class that can limit condition to only the items declared in the enum ColumnEnum
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// aggregateParameter.Add
            /// </summary>    
          	public void Add(sqlEnum.FunctionEnum functionEnum, Categories.ColumnEnum column)
            {
                // Enum.GetName turns ColumnEnum.CategoryID into "CategoryID", and a value outside
                // the enum yields null as the column name. The term goes into the inner
                // aggregateParameter, not into this object's inherited state, because Items()
                // passes only the inner object on.
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Categories.ColumnEnum), column));
            }

            /// <summary>
            /// Collects this wrapper's aggregate terms; Items() hands this instance to the base
            /// handler by reference.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();
                    
        }        

        #endregion         
		
		#region [ CustomWhereParameter ]

        /// <summary>
        /// custom whereParameter class that can limit condition to only the items declared in the enum ColumnEnum
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// WhereParameter.BETWEEN
            /// </summary>    
	          public void Add(Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(Categories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// WhereParameter.OP
            /// </summary>    
	          public void Add(Categories.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // Stores column name, operand and value in the inner filter; the Items overloads
                // use this form, without a conjunction, for the first term only.
                this.whereParameter.Add(Enum.GetName(typeof(Categories.ColumnEnum), column), operand, value);
            }
            /// <summary>
            /// WhereParameter.AND_BETWEEN
            /// </summary>    
	          public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(Categories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// WhereParameter.AND_OP
            /// </summary>    
	          public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // The Items overloads use this form for every term after the first, producing for
                // example AND CategoryName Equal value.
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(Categories.ColumnEnum), column), operand, value);
            }
            /// <summary>
            /// Holds every condition added through this wrapper; the filtered Items overloads clear
            /// it before rebuilding.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
                        }        

        #endregion         		
        #region [ CustomOrderByParameter ]

        /// <summary>
        /// custom orderByParameter class that can limit condition to only the items declared in the enum ColumnEnum
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// orderByParameter.ADD
            /// </summary>    
          	public void Add(Categories.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                // Direction defaults to ASC, so Add(ColumnEnum.CategoryName) sorts by
                // "CategoryName" ascending; terms accumulate in the inner object until the caller
                // removes them.
                this.orderByParameter.Add(Enum.GetName(typeof(Categories.ColumnEnum),column), direction);
            }

            internal OrderByParameter orderByParameter = new OrderByParameter();
                    
        }        

        #endregion         
        		
        #region [ CustomGroupByParameter ]

        /// <summary>
        /// custom groupByParameter class that can limit condition to only the items declared in the enum ColumnEnum
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            /// <summary>
            /// groupByParameter.Add
            /// </summary>    
          	public void Add(Categories.ColumnEnum column)
            {
                // Adds the column's name as a group-by term in the inner object that Items()
                // passes to the base handler.
                this.groupByParameter.Add(Enum.GetName(typeof(Categories.ColumnEnum),column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
                    
        }        

        #endregion         
    }
}
