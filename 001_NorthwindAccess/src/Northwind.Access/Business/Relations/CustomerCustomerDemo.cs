/*
 * Gives typed access to the CustomerCustomerDemo relation through RelationsDataHandler, which runs
 * the actual queries and inserts. Callers build where, order-by, group-by and aggregate settings
 * through nested wrapper classes. The wrappers turn ColumnEnum members into column-name strings
 * and store them in inner untyped parameter objects. Items() copies those inner objects onto the
 * base handler, runs its query and casts the rows into a list that Result keeps. Inserts go to the
 * base handler at once through Add, or are collected with AddToCache and written together in one
 * transaction by UpdateCache.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Northwind.Entities;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{

    /// <summary>
    /// The four private parameter fields keep their settings between calls, so conditions added
    /// before Items() stay in effect for later calls until they are cleared or replaced.
    /// </summary>
    public class CustomerCustomerDemo : RelationsDataHandler
    {
        #region Where parameters

        /// <summary>
        /// Replacing this object swaps the whole set of where conditions; setting it to null makes
        /// Items() throw a NullReferenceException when it reads the inner parameter.
        /// </summary>
        public CustomWhereParameter WhereParameter
        {
            get { return whereParameter; }
            set { whereParameter = value; }
        }
        #endregion

        #region OrderBy parameters

        public CustomOrderByParameter OrderByParameter
        {
            get { return orderByParameter; }
            set { orderByParameter = value; }
        }
        #endregion

        #region GroupBy parameters

        public CustomGroupByParameter GroupByParameter
        {
            get { return groupByParameter; }
            set { groupByParameter = value; }
        }
        #endregion

        #region Aggregate parameters

        public CustomAggregateParameter AggregateParameter
        {
            get { return aggregateParameter; }
            set { aggregateParameter = value; }
        }
        #endregion

        #region Column enum

        /// <summary>
        /// Enum.GetName uses the member names as column names exactly as written, so
        /// ColumnEnum.CustomerTypeID becomes the string "CustomerTypeID".
        /// </summary>
        public enum ColumnEnum
        {
            CustomerID
            , CustomerTypeID
        }
        #endregion

        #region CustomWhereParameter class

        /// <summary>
        /// Inherits WhereParameter but keeps its conditions in the inner whereParameter field; only
        /// that inner object reaches the base handler in Items().
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            #region Between overloaded method

            /// <summary>
            ///		Add where column Between Value1 And Value2 condition
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                // Passes the column name with the lower and upper bound to the inner where
                // parameter's between overload.
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            // Where Column Between Value1 And Value2 and ...
            /// <summary>
            ///		Add where column Between Value1 And Value2 condition
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                // The conjunction joins this range condition to the conditions already added.
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            #endregion

            #region Add overloaded

            /// <summary>
            ///		Add where column {<, <=, =, >, >=, <>} condition
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // A value that is not a defined ColumnEnum member gets a null name from
                // Enum.GetName, and that null is passed on as it is.
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            ///		Add where clause column {<, <=, =, >, >=, <>} condition 
            /// </summary>
            /// <param name="conjunction">Operator before actual condition (AND/OR)</param>
            /// <param name="column">Database Table column</param>
            /// <param name="operand">Operand  {<, <=, =, >, >=, <>} enum</param>
            /// <param name="value">Value (database data type)</param>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // Items(string, string) uses this overload with AND for any condition after the
                // first.
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            #endregion

            /// <summary>
            /// Starts empty with each wrapper; Items(string, string) empties it with Clear().
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }
        #endregion

        #region CustomOrderByParameter class

        public class CustomOrderByParameter : OrderByParameter
        {
            #region Add overloaded

            /// <summary>
            ///		Add order by column {Ascending, Descending} 
            /// </summary>
            /// <param name="column">Database Table columns enum {...}</param>
            /// <param name="direction">Direction enum {ASC, DES}</param>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                // Direction defaults to ASC, so Add(ColumnEnum.CustomerID) records CustomerID with
                // sqlEnum.DirEnum.ASC.
                orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column),direction);
            }
            #endregion

            internal OrderByParameter orderByParameter = new OrderByParameter();
        }
        #endregion

        #region CustomGroupByParameter class

        public class CustomGroupByParameter : GroupByParameter
        {
            #region Where overloaded

            /// <summary>
            ///		Add assigned group column
            /// </summary>
            /// <param name="column">Database Table columns enum {...}</param>
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion

            /// <summary>
            /// Inner list of group column names that Items() hands to the base handler.
            /// </summary>
            internal GroupByParameter groupByParameter = new GroupByParameter();
        }
        #endregion

        #region CustomAggregateParameter class

        public class CustomAggregateParameter : AggregateParameter
        {
            #region Add overloaded

            /// <summary>
            ///		Add having column
            /// </summary>
            /// <param name = "functionEnum" > Sql aggregate function{AVG, COUNT,...}</param>
            /// <param name = "column" > Database Table columns enum {...}</param>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Records the aggregate function together with the column's name string.
                aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion

            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the public parameter properties; the constructor fills all four, and
        /// Items(string, string) uses whereParameter directly.
        /// </summary>
        private CustomWhereParameter whereParameter;
        private CustomOrderByParameter orderByParameter;
        private CustomGroupByParameter groupByParameter;
        private CustomAggregateParameter aggregateParameter;
        #endregion

        #region class Properties

        /// <summary>
        /// Entities waiting for UpdateCache; nothing in this list reaches the database before that
        /// call.
        /// </summary>
        protected List<Northwind.Entities.Relations.CustomerCustomerDemo> _cacheItemList = new List<Northwind.Entities.Relations.CustomerCustomerDemo>();
        /// <summary>
        /// Stays null until the first Items() call; Result returns it.
        /// </summary>
        protected List<Northwind.Entities.Relations.CustomerCustomerDemo> _entities = null;
        #endregion

        #region Contructors

        public CustomerCustomerDemo()
        {
            // Gives the base handler an entity of this relation's type.
            this._dataItem = new Northwind.Entities.Relations.CustomerCustomerDemo();
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
            AggregateParameter = new CustomAggregateParameter();
        }
        #endregion

        #region Cache

        /// <summary>
        ///		Add CustomerCustomerDemo entity in cache (List<CustomerCustomerDemo.cs>) and is not persisted to database !!!
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.CustomerCustomerDemo item)
        {
            // Only appends, so duplicates are kept and each one is passed to base.Add by
            // UpdateCache.
            _cacheItemList.Add(item);
        }

        /// <summary>
        ///		Store all CustomerCustomerDemo entities in cache (List<CustomerCustomerDemo.cs>) to database
        /// </summary>
        public void UpdateCache()
        {
            // Every cached item is added inside the single transaction begun here.
            this.BeginTransaction();
            foreach (Northwind.Entities.Relations.CustomerCustomerDemo item in _cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            // Reached only when every Add returns; if base.Add throws, the exception leaves before
            // EndTransaction and this clear, and the items remain in the list.
            this._cacheItemList.Clear();
        }
        #endregion

        #region Add, Items, Item overloaded

        /// <summary>
        ///		Add new CustomerCustomerDemo
        /// </summary>
        public Northwind.Entities.Relations.CustomerCustomerDemo Add(string CustomerID, string CustomerTypeID)
        {
            // Builds the entity from the two key strings and casts the object returned by the base
            // handler back to the entity type.
            return (Northwind.Entities.Relations.CustomerCustomerDemo)base.Add(new Northwind.Entities.Relations.CustomerCustomerDemo(CustomerID, CustomerTypeID));
        }

        /// <summary>
        /// 		Retrieve list of CustomerCustomerDemo taking under consideration optional { where conditions, group by, order by}
        /// </summary>
        public List<Northwind.Entities.Relations.CustomerCustomerDemo> Items()
        {
            // Typing the reference as RelationsDataHandler makes the assignments below set the
            // base class properties, which this class's typed properties hide, instead of the
            // wrapper properties.
            RelationsDataHandler dao = this;
            dao.WhereParameter = this.WhereParameter.whereParameter;
            dao.OrderByParameter = this.OrderByParameter.orderByParameter;
            dao.GroupByParameter = this.GroupByParameter.groupByParameter;
            dao.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Cast throws InvalidCastException if the base handler returns an object of another
            // type; the list is stored in _entities for Result.
            _entities = dao.Items().Cast<Northwind.Entities.Relations.CustomerCustomerDemo>().ToList();
            return _entities;
        }

        /// <summary>
        /// 		Retrieve CustomerCustomerDemo by additional optional attribut { CustomerID, CustomerTypeID}
        /// </summary>
        public List<Northwind.Entities.Relations.CustomerCustomerDemo> Items(string CustomerID, string CustomerTypeID)
        {
            // Drops every earlier where condition, including ones added through WhereParameter;
            // order-by, group-by and aggregate settings are kept.
            whereParameter.whereParameter.Clear();
            if (CustomerID != null)
            {
                // Right after Clear the count is zero, so a non-null CustomerID always becomes the
                // first condition, without a conjunction.
                if (whereParameter.whereParameter.Count == 0)
                {
                    whereParameter.Add(Relations.CustomerCustomerDemo.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else
                {
                    whereParameter.Add(sqlEnum.ConjunctionEnum.AND, Relations.CustomerCustomerDemo.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }
            // Example: Items("A", "B") gives CustomerID = "A" AND CustomerTypeID = "B";
            // Items(null, "B") gives only CustomerTypeID = "B"; both null leave no where
            // condition.
            if (CustomerTypeID != null)
            {
                if (whereParameter.whereParameter.Count == 0)
                {
                    whereParameter.Add(Relations.CustomerCustomerDemo.ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
                else
                {
                    whereParameter.Add(sqlEnum.ConjunctionEnum.AND, Relations.CustomerCustomerDemo.ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
            }

            // The conditions set here remain in place for later Items() calls.
            return Items();
        }

        /// <summary>
        ///		 Retrieve entity set from last executed query 
        /// </summary>
        public List<Northwind.Entities.Relations.CustomerCustomerDemo> Result
        {
            // Null until Items() has run; Add and UpdateCache do not change it.
            get { return _entities; }
        }

        /// <summary>
        ///		Add new CustomerCustomerDemo.cs
        /// </summary>
        public Northwind.Entities.Relations.CustomerCustomerDemo Add(Northwind.Entities.Relations.CustomerCustomerDemo item)
        {
            // Unlike AddToCache, this passes the item to the base handler at once and casts the
            // returned object to the entity type.
            return (Northwind.Entities.Relations.CustomerCustomerDemo)base.Add(item);
        }
        #endregion
    }
}
