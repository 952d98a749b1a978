/*
 * Wraps one database table for the generic DataHandler, so callers build queries with a typed
 * column list instead of raw column names. The nested parameter classes turn each ColumnEnum value
 * into its name with Enum.GetName and store it in an inner WhereParameter, OrderByParameter,
 * GroupByParameter or AggregateParameter. Items() copies those inner objects onto the handler,
 * runs the base query and casts each row to the entity type. Add, Update and Delete pass straight
 * to the base handler, and a separate list buffers entities that UpdateCache later writes in one
 * transaction.
 */
using System;
using System.Data;
using System.Linq;
using sqlEnum;

namespace Northwind.Business.Tables
{
    public class Images : DataHandler
    {
        #region ColumnEnum

        /// <summary>
        /// The members are declared in the table's column order, and each name is passed on as the
        /// column name, so a renamed member changes the column the query targets.
        /// </summary>
        public enum ColumnEnum
        {
                ID,
                ShortDescription,
                LongDescription,
                ShortImage,
                LongImage,
                Priority,
        }

        #endregion ColumnEnum

        #region CustomWhereParameter

        /// <summary>
        /// The filters go into the inner whereParameter field rather than into the inherited
        /// WhereParameter state. Only that field is handed to the handler by Items() and Delete().
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Builds a range condition on one column from valueFrom and valueTo through the
            /// three-argument form of WhereParameter.Add.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, OperandEnum operand, Object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Same as the plain overloads but joined to the earlier condition with the given
            /// conjunction, so it is meant for every condition after the first.
            /// </summary>
            public void Add(ConjunctionEnum conjunction, ColumnEnum betweenColumn, OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ConjunctionEnum conjunction, ColumnEnum column, OperandEnum operand, Object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        #endregion CustomWhereParameter

        #region CustomOrderByParameter
        /// <summary>
        /// As with the where filters, sort columns go into the inner orderByParameter, and Items()
        /// passes that object on. Direction defaults to ascending.
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            public void Add(ColumnEnum column, DirEnum direction = DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        #endregion CustomOrderByParameter

        #region CustomGroupByParameter
        /// <summary>
        /// Grouping columns are collected in the inner groupByParameter, and Items() applies that
        /// object.
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        #endregion CustomGroupByParameter

        #region CustomAggregate
        /// <summary>
        /// Each call records an aggregate function with its column name in the inner
        /// aggregateParameter.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// Add aggregate parameter
            /// </summary>
            /// <param name="functionEnum">Function name</param>
            /// <param name="column">Field name</param>
            public void Add(FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        #endregion CustomAggregate

        // Collections to store data
        private CustomWhereParameter _where;
        /// <summary>
        /// Items() and Delete() read the inner parameter of whatever instance is assigned here.
        /// Setting null would make them throw NullReferenceException.
        /// </summary>
        public CustomWhereParameter Where { get { return _where; } set { _where = value; } }

        private CustomOrderByParameter _orderBy;
        public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }

        private CustomGroupByParameter _groupBy;
        public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }

        private CustomAggregateParameter _aggregate;
        public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }

        #region List<Northwind.Entities.Relations.Images>
        /// <summary>
        /// Holds the list from the latest Items() call. It starts empty, so Result returns an empty
        /// list before any query.
        /// </summary>
        protected System.Collections.Generic.List<Northwind.Entities.Relations.Images> _entities = new System.Collections.Generic.List<Northwind.Entities.Relations.Images>();
        #endregion

        #region List<IDataItem> CacheItems
        /// <summary>
        /// Buffer for AddToCache. It is written to the table only when UpdateCache runs.
        /// </summary>
        protected System.Collections.Generic.List<IDataItem> _cacheItemList = new System.Collections.Generic.List<IDataItem>();

        /// <summary>
        /// Creates a fresh empty set of where, order-by, group-by and aggregate parameters, so a
        /// new instance starts with no filter or sort.
        /// </summary>
        public Images()
        {
            _dataItem = new Northwind.Entities.Relations.Images();
            
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Takes the transaction from the given handler, so work done through this instance runs in
        /// the same transaction as that handler.
        /// </summary>
        public Images(IDataHandler dataHandler)
            : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Relations.Images();
            
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Do not use this method!!! Only CACHE project using
        /// </summary>
        /// <param name="item">Any entity</param>
        public void AddToCache(Northwind.Entities.Relations.Images item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Do not use this method!!! Only CACHE project using
        /// </summary>
        public void UpdateCache()
        {
            // Every buffered item is added inside one transaction that is then ended with true. If
            // an Add throws, EndTransaction and the Clear below are not reached and the buffer
            // keeps its items.
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            // Emptying the buffer after the commit stops the next UpdateCache from inserting the
            // same items again.
            _cacheItemList.Clear();
        }
        #endregion

        /// <summary>
        /// Takes every column except ID and wraps the values in a new entity. The object returned
        /// is the one the base Add hands back.
        /// </summary>
        public Northwind.Entities.Relations.Images Add(
            System.String ShortDescription,
            System.String LongDescription,
            System.String ShortImage,
            System.String LongImage,
            System.Int32 Priority)
        {
            return (Northwind.Entities.Relations.Images)base.Add(new Northwind.Entities.Relations.Images(
                ShortDescription,
                LongDescription,
                ShortImage,
                LongImage,
                Priority
                ));
        }

        public System.Collections.Generic.List<Northwind.Entities.Relations.Images> Items()
        {
            DataHandler dataHandler = this;
            // The handler reads only these four properties when it queries, so the inner objects
            // must be copied here before every call to the base Items().
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if the base returns a row of another entity type.
            // The list is also kept for Result.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Images>().ToList();
            return _entities;
        }

        public System.Collections.Generic.List<Northwind.Entities.Relations.Images> Items(System.Int32 ID)
        {
            // Removes any earlier filters, so only the ID condition applies. Sort, group and
            // aggregate settings are kept.
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(ColumnEnum.ID, OperandEnum.Equal, ID);
            }
            else
            {
                Where.Add(ConjunctionEnum.AND, ColumnEnum.ID, OperandEnum.Equal, ID);
            }
            return Items();
        }

        /// <summary>
        /// Builds an equality filter from every argument that is not null. The first condition has
        /// no conjunction and each later one is joined with AND. For example, ID = 5 and Priority =
        /// 2 with the rest null gives ID = 5 AND Priority = 2. When every argument is null, no
        /// condition is added.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Images> Items(
            System.Int32? ID,
            System.String ShortDescription,
            System.String LongDescription,
            System.String ShortImage,
            System.String LongImage,
            System.Int32? Priority)
        {
            // Clearing first means the filter holds only the conditions built from this call's
            // arguments.
            Where.whereParameter.Clear();
            if (ID != null)
            {
                // An empty filter means this is the first condition, so it is added without a
                // conjunction. The same test is repeated for each later column.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ID, OperandEnum.Equal, ID);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.ID, OperandEnum.Equal, ID);
                }
            }
            if (ShortDescription != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ShortDescription, OperandEnum.Equal, ShortDescription);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.ShortDescription, OperandEnum.Equal, ShortDescription);
                }
            }
            if (LongDescription != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.LongDescription, OperandEnum.Equal, LongDescription);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.LongDescription, OperandEnum.Equal, LongDescription);
                }
            }
            if (ShortImage != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ShortImage, OperandEnum.Equal, ShortImage);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.ShortImage, OperandEnum.Equal, ShortImage);
                }
            }
            if (LongImage != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.LongImage, OperandEnum.Equal, LongImage);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.LongImage, OperandEnum.Equal, LongImage);
                }
            }
            if (Priority != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Priority, OperandEnum.Equal, Priority);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Priority, OperandEnum.Equal, Priority);
                }
            }
            return Items();
        }
        public Northwind.Entities.Relations.Images Add(Northwind.Entities.Relations.Images item)
        {
            return (Northwind.Entities.Relations.Images)base.Add(item);
        }

        /// <summary>
        /// Hands the entity to the base Update and returns the Int64 that the base call gives back.
        /// </summary>
        public Int64 Update(Northwind.Entities.Relations.Images item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Removes the given entity through the base DeleteItem, without using the Where filter.
        /// </summary>
        public Int64 Delete(Northwind.Entities.Relations.Images item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes by the conditions currently held in Where, so the filters from the latest Items
        /// call still apply unless Where is changed first.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// Returns the list stored by the latest Items() call without running a new query.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Images> Result
        {
            get
            {
                return _entities;
            }
        }
    }
}
