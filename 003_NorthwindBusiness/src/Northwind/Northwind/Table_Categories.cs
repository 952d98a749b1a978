/*
 * Exposes the Categories table through a typed DataHandler subclass. Callers add where, order-by,
 * group-by and aggregate terms by ColumnEnum member; Items() copies the inner lists of those terms
 * onto the base handler, runs the base query and keeps the cast result for Result. Besides single
 * and batched inserts, it offers update and delete of one entity, and Delete() removes whatever
 * rows the current Where conditions select. The typed properties are named Where, OrderBy, GroupBy
 * and Aggregate, so the base WhereParameter and related members stay reachable directly.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Data.SqlClient;

namespace Northwind.Business.Tables.dbo
{
    public class Categories : DataHandler
    {
        #region Columns enum

        /// <summary>
        /// No explicit values, so the members number 0 to 3 in order. Only their names are passed
        /// on through Enum.GetName; for example, Picture becomes "Picture".
        /// </summary>
        public enum ColumnEnum
        {
            CategoryID,
            CategoryName,
            Description,
            Picture
        }
        
        #endregion

        #region Constructors

        public Categories()
        {
            // The base _dataItem gets a blank category entity. The four parameter objects must
            // exist before Items() or Delete() reads their inner lists.
            _dataItem = new Entities.Tables.dbo.Categories();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }
        /// <summary>
        /// Passes the given handler to the base constructor and stores that handler's
        /// GetTransaction() result in _transaction. The rest of the setup matches the parameterless
        /// constructor.
        /// </summary>
        public Categories(IDataHandler dataHandler)
            : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Entities.Tables.dbo.Categories();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }
        #endregion

        #region Properties
        #region Where clause
        private CustomWhereParameter _whereParameter;
        public CustomWhereParameter Where
        {
            get { return _whereParameter; }
            set { _whereParameter = value; }
        }
        /// <summary>
        /// Typed conditions go into the inner whereParameter. Both Items() and Delete() read that
        /// inner list, not the wrapper itself.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Forwards the column name with valueFrom and valueTo to the inner list.
            /// </summary>
            public void Add(Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Categories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(Categories.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Categories.ColumnEnum), column), operand, value);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Categories.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Categories.ColumnEnum), column), operand, value);
            }
            public CustomWhereParameter()
            {
            }
        }
        #endregion
		
		#region Order By
        private CustomOrderByParameter _orderByParameter;
        public CustomOrderByParameter OrderBy
        {
            get { return _orderByParameter; }
            set { _orderByParameter = value; }
        }
        /// <summary>
        /// Order terms default to ascending. They reach the query only through the inner
        /// orderByParameter that Items() installs.
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            public void Add(Categories.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add((string)Enum.GetName(typeof(Categories.ColumnEnum), column), direction);
            }
            public CustomOrderByParameter()
            {
            }
        }
        #endregion

		#region Group By
        private CustomGroupByParameter _groupByParameter;
        public CustomGroupByParameter GroupBy
        {
            get { return _groupByParameter; }
            set { _groupByParameter = value; }
        }
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(Categories.ColumnEnum column)
            {
                this.groupByParameter.Add((string)Enum.GetName(typeof(Categories.ColumnEnum), column));
            }
            public CustomGroupByParameter()
            {
            }
        }
        #endregion

		#region Aggregate	
        private CustomAggregateParameter _aggregateParameter;
        public CustomAggregateParameter Aggregate
        {
            get { return _aggregateParameter; }
            set { _aggregateParameter = value; }
        }
        /// <summary>
        /// Each Add pairs a function with a column name. For example, Add(f, ColumnEnum.CategoryID)
        /// stores f with "CategoryID".
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
			
            public void Add(sqlEnum.FunctionEnum functionEnum, Categories.ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, (string)Enum.GetName(typeof(Categories.ColumnEnum), column));
            }
            public CustomAggregateParameter()
            {
            }
        } 
        #endregion
        #endregion

        #region Methods

        #region Cache

            /// <summary>
            /// Typed as IDataItem, but AddToCache accepts only category entities, so every queued
            /// item is a category.
            /// </summary>
            protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        public void AddToCache(Northwind.Entities.Tables.dbo.Categories item)
        {
            _cacheItemList.Add(item);
        }
        // UpdateCache method entities added into cache
        public void UpdateCache()
        {
            // Queued items are added in order within one transaction, and the queue is emptied
            // only after EndTransaction(true). If base.Add throws, the items remain queued.
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion

		#region Add
        /// <summary>
        /// Takes no CategoryID. The entity is built from name, description and picture bytes, and
        /// base.Add's return value is cast back to the category type.
        /// </summary>
        public new Northwind.Entities.Tables.dbo.Categories Add(string CategoryName, string Description, byte[] Picture)
        {
            return (Northwind.Entities.Tables.dbo.Categories)base.Add(new Entities.Tables.dbo.Categories(CategoryName, Description, Picture));
        }
        
        #endregion        
        
        #region Getting Type Items

        /// <summary>
        /// Starts as an empty list rather than null, so Result returns an empty list before the
        /// first Items() call.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Categories> _entities = new List<Northwind.Entities.Tables.dbo.Categories>();

        public List<Northwind.Entities.Tables.dbo.Categories> Items()
        {
            // The typed properties have different names from the base members. Assigning through
            // this reference simply sets the base parameters to the inner lists.
            DataHandler dataHandler = this;            
            dataHandler.WhereParameter = this.Where.whereParameter;
            dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
            dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
            dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;
            // Each row is cast to the category entity; a row of another type throws
            // InvalidCastException while ToList runs.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Categories>().ToList();
            return _entities;
        }

		public List<Northwind.Entities.Tables.dbo.Categories> Items(int CategoryID)
        {
            // Clearing first means only CategoryID = value filters this lookup.
            this.Where.whereParameter.Clear();
            if (this.Where.whereParameter.Count == 0)
            {
                this.Where.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            else
            {
                this.Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            return Items();
        }

		/// <summary>
		/// Each non-null argument adds an Equal condition, the first without a conjunction and the
		/// rest with AND. Picture has no parameter, so the byte-array column cannot be used as a
		/// filter here.
		/// </summary>
		public List<Northwind.Entities.Tables.dbo.Categories> Items(int? CategoryID, string CategoryName, string Description)
        {
            this.Where.whereParameter.Clear();
				
				if (CategoryID.HasValue)
				{
					if (this.Where.whereParameter.Count == 0)
					{
					    this.Where.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
					}
					else
					{
					    this.Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
					}
				}
				if (CategoryName != null)
				{
					if (this.Where.whereParameter.Count == 0)
					{
					    this.Where.Add(Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
					}
					else
					{
					    this.Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
					}
				}
				if (Description != null)
				{
					if (this.Where.whereParameter.Count == 0)
					{
					    this.Where.Add(Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
					}
					else
					{
					    this.Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
					}
				}
            return Items();
        }
        #endregion

        public Northwind.Entities.Tables.dbo.Categories Add(Northwind.Entities.Tables.dbo.Categories item)
        {
            return (Northwind.Entities.Tables.dbo.Categories)base.Add(item);
        }

        /// <summary>
        /// Passes the entity straight to base.Update and returns its long result unchanged.
        /// </summary>
        public long Update(Northwind.Entities.Tables.dbo.Categories item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Removes one entity through base.DeleteItem rather than through the Where-based Delete()
        /// below.
        /// </summary>
        public long Delete(Northwind.Entities.Tables.dbo.Categories item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Conditional delete: the inner Where list is installed on the base handler first. Any
        /// condition still held from an earlier call, such as CategoryID = 5 from Items(5), narrows
        /// this delete too.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        /// <summary>
        /// Returns the last Items() list, or the initial empty list if no query has run yet.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Categories> Result
        {
            get
            {
                return _entities;
            }
        }
        #endregion
    }
}
