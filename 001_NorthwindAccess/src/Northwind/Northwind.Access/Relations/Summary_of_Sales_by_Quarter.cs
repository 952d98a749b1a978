/*
 * Provides query and insert access to the Summary_of_Sales_by_Quarter relation, whose columns are
 * ShippedDate, OrderID and Subtotal. Callers add filters, sort order, grouping and aggregates
 * through four typed parameter containers. Each container turns a ColumnEnum value into its name
 * and stores it in an inner base-typed parameter. Items() copies those inner parameters onto the
 * inherited data handler, runs the query and keeps the result for the Result property. Rows can be
 * added one at a time, or queued with AddToCache and written together inside one transaction by
 * UpdateCache.
 */
namespace Northwind.Business.Relations
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data;
	using Northwind.Entities.Relations;
	using Northwind.Business;
	
	/// <summary>
	/// Represents the Summary_of_Sales_by_Quarter business component.
	/// </summary>
    public class Summary_of_Sales_by_Quarter : RelationsDataHandler
    {
		
		#region Predefined Enums
		/// <summary>
		/// Column names come from these member names through Enum.GetName, so renaming a member
		/// changes the column name sent to the data handler.
		/// </summary>
		public enum ColumnEnum
		{
			ShippedDate, OrderID, Subtotal
		}
		#endregion

        #region Constructor
        public Summary_of_Sales_by_Quarter()
        {
            // The entity instance given to the base handler, with each parameter container
            // starting empty so that Items() never copies a null inner parameter.
            this._dataItem = new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #endregion

        #region Custom Properties

        /// <summary>
        /// This property hides the inherited WhereParameter. It is only reached through this
        /// class's type; code typed as RelationsDataHandler sees the base property instead.
        /// </summary>
        public CustomWhereParameter WhereParameter
        {
            get { return this.whereParameter; }
            set { this.whereParameter = value; }
        }
        private CustomWhereParameter whereParameter;

        public CustomOrderByParameter OrderByParameter
        {
            get { return this.orderByParameter; }
            set { this.orderByParameter = value; }
        }
        private CustomOrderByParameter orderByParameter;

        public CustomGroupByParameter GroupByParameter
        {
            get { return this.groupByParameter; }
            set { this.groupByParameter = value; }
        }
        private CustomGroupByParameter groupByParameter;

        public CustomAggregateParameter AggregateParameter
        {
            get { return this.aggregateParameter; }
            set { this.aggregateParameter = value; }
        }
        private CustomAggregateParameter aggregateParameter;

        #region Parameter containers for nesting conditions inside parentheses

        /// <summary>
        /// Inherits WhereParameter but stores conditions in the inner whereParameter. Items() hands
        /// that inner object to the handler, so conditions on the outer base state are not used.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            #region Add overloads

            /// <summary>
            /// A range condition on one column: the column name is passed with valueFrom and
            /// valueTo, and no conjunction is given.
            /// </summary>
            public void Add(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), betweenColumn), valueFrom,  valueTo);
            }
    
            public void Add(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Like the range overload above, but joins the condition to earlier ones with the
            /// given conjunction.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
    
            /// <summary>
            /// Use this form for every condition after the first, because only it carries the
            /// conjunction that links it to the earlier ones.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), column), operand, value);
            }

            #endregion
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            #region Add overloads
    
            /// <summary>
            /// Direction defaults to ascending; each call adds one more sort column to the inner
            /// list.
            /// </summary>
            public void Add(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), column), direction);
            }

            #endregion
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            #region Add overloads
            
            public void Add(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), column));
            }

            #endregion
        }

        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            #region Add overloads
            
            /// <summary>
            /// Pairs an aggregate function with a column, for example a sum over Subtotal.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Northwind.Business.Relations.Summary_of_Sales_by_Quarter.ColumnEnum), column));
            }

            #endregion
        }

        #endregion

        #endregion

        #region Foreign Keys

        #endregion

        #region Items

        /// <summary>
        /// Entities waiting for UpdateCache; nothing here is written until that call.
        /// </summary>
        protected List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> _cacheItemList = new List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter>();

        /// <summary>
        /// Use this method to queue up an 'add' for the DataHandler to execute during UpdateCache()
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
        {
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// Will run through all Entities previously added via AddToCache and apply 'Add' method
        /// </summary>
        public void UpdateCache()
        {
            // Every queued Add runs between BeginTransaction and EndTransaction(true). If an Add
            // throws, the loop stops before EndTransaction and Clear, so the queue still holds all
            // items.
            this.BeginTransaction();
            foreach (Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item in this._cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            // Clearing after the loop stops the next UpdateCache from adding the same entities a
            // second time.
            this._cacheItemList.Clear();
        }
        #endregion

        #region Add
        /// <summary>
        /// Adds a new record to the Summary_of_Sales_by_Quarter table.
        /// </summary>
        public Northwind.Entities.Relations.Summary_of_Sales_by_Quarter Add(DateTime ShippedDate, int OrderID, decimal Subtotal)
        {
            // Builds the entity from the three values. The base Add returns its result as the
            // general type, so it is cast back.
            Northwind.Entities.Relations.Summary_of_Sales_by_Quarter entity = new Northwind.Entities.Relations.Summary_of_Sales_by_Quarter(ShippedDate, OrderID, Subtotal);
        
            return (Northwind.Entities.Relations.Summary_of_Sales_by_Quarter)base.Add(entity);
        }
        #endregion
     
        #region Items
        /// <summary>
        /// Holds the list from the most recent Items call. It stays null until a query has run.
        /// </summary>
        protected List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> _entities = null;

        /// <summary>
        /// Gets a List of Summary_of_Sales_by_Quarter items.
        /// </summary>
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Items()
        {
            // Assigning through a RelationsDataHandler reference sets the base-class properties,
            // not the hiding Custom ones. This is how the inner parameters reach the handler's
            // query.
            RelationsDataHandler dataHandler = this;
            
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
            
            // The base Items result is cast to this entity type and copied into a new List that is
            // also stored for Result.
            this._entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter>().ToList();

            return this._entities;
        }
        #endregion
        
        #region SelectBy Methods

        
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Items(
            DateTime? ShippedDate, 
            int? OrderID, 
            decimal? Subtotal)
        {
            // Only the WHERE conditions are cleared. Order, group and aggregate settings from
            // earlier calls stay and still shape the query.
            this.WhereParameter.whereParameter.Clear(); // get rid of any previously added whereParameters

            if (ShippedDate != null)
            {
                // The first non-null argument is added without a conjunction, and each later one
                // is joined with AND. For example, ShippedDate null, OrderID 10248 and Subtotal
                // 440 give OrderID = 10248 AND Subtotal = 440. With all three arguments null, no
                // condition is added.
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }
            if (OrderID != null)
            {
                // The count is checked again because ShippedDate may have added the first
                // condition already.
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            if (Subtotal != null)
            {
                // Subtotal is matched by exact equality, so a stored value must equal the argument
                // exactly to match.
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
            }
            
            // Reuses the parameterless Items, which copies the newly built conditions to the
            // handler and runs the query.
            return this.Items();
        }

        #endregion
        #region Result
        /// <summary>
        /// Returns the stored list without querying again. It is null before the first Items call
        /// and may be out of date after Add or UpdateCache.
        /// </summary>
        public List<Northwind.Entities.Relations.Summary_of_Sales_by_Quarter> Result{
            get {return _entities;}
        }
        #endregion
        

        
        #region Add
		/// <summary>
		/// Use this method to add an Entity to the Summary_of_Sales_by_Quarter table.
		/// </summary>
		public Northwind.Entities.Relations.Summary_of_Sales_by_Quarter Add(Northwind.Entities.Relations.Summary_of_Sales_by_Quarter item)
		{
			// Same base Add as the three-value overload, but the caller supplies an entity it has
			// already built.
			return (Northwind.Entities.Relations.Summary_of_Sales_by_Quarter)base.Add(item);
		}
		#endregion
		
    }
}
