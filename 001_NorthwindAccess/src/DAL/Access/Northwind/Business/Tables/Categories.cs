/*
 * Wraps the Categories table in a typed query layer over the generic DataHandler base. The nested
 * parameter wrappers turn ColumnEnum values into column-name strings. Items() passes the wrappers'
 * inner parameter objects to the base handler, casts the rows to Categories entities and keeps
 * them for Result. Two Items overloads build Equal conditions, one to look up by CategoryID and
 * one for any mix of CategoryID, CategoryName and Description. Inserts go through Add directly, or
 * are queued with AddToCache and written in one transaction by UpdateCache. Update and Delete
 * delegate to the base handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
    /// <summary>
    /// Categories
    /// <para>(PK INTEGER CategoryID ,CategoryName TEXT , Description TEXT , Picture OLE ).</para>
    /// This class handles the static data for the 'Categories'-table
    /// </summary>
    public class Categories : DataHandler
    {
        /// <summary>
        /// Names reach queries through Enum.GetName, so ColumnEnum.Description is sent as
        /// "Description". A renamed member therefore names a different column.
        /// </summary>
        public enum ColumnEnum
        {
            CategoryID,
            CategoryName,
            Description,
            Picture,
        }

        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// Items() hands this inner instance, not the wrapper, to the base handler.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            /// <summary>
            /// Format: [ColumnName(Alias)] or DataFunction(Column or ColumnName).
            /// ex: Name or Max(Salary) or Count(AccountId) or Sum(Account) etc.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, Categories.ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Only conditions added through the typed overloads land in this inner list, which
            /// Items() and Delete() assign to the base handler.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();

            public void Add(Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(Categories.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Categories.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }
        public CustomWhereParameter Where { get; set; }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Omitting the direction sorts ascending.
            /// </summary>
            public void Add(Categories.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public CustomOrderByParameter OrderBy { get; set; }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(Categories.ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public CustomGroupByParameter GroupBy { get; set; }

        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// Replaced by a new list on each Items() call and returned by Result.
        /// </summary>
        protected List<Northwind.Entities.Tables.Categories> _entities = new List<Northwind.Entities.Tables.Categories>();
        /// <summary>
        /// Pending inserts from AddToCache, kept in memory until UpdateCache writes them.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #region Constructors

        /// <summary>
        /// Both constructors create all four wrappers because Items() reads each of them.
        /// </summary>
        public Categories()
        {
            this._dataItem = new Northwind.Entities.Tables.Categories();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        public Categories(IDataHandler dataHandler) : base(dataHandler)
        {
            // Copies the transaction of the given handler into this object's _transaction.
            _transaction = dataHandler.GetTransaction();
            this._dataItem = new Northwind.Entities.Tables.Categories();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion
        #region Public Methods

        public void AddToCache(Northwind.Entities.Tables.Categories item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Writes each queued item with base.Add inside one BeginTransaction/EndTransaction(true)
        /// pair and then clears the queue. An exception from Add skips EndTransaction and leaves
        /// the queue intact.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();

            foreach (IDataItem item in _cacheItemList)
                base.Add(item);

            EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Adds a new entry to the 'Categories'-table. 
        /// <para>(PK INTEGER CategoryID ,CategoryName TEXT , Description TEXT , Picture OLE ).</para>
        /// </summary>
        public Northwind.Entities.Tables.Categories Add(string CategoryName, string Description, byte[] Picture)
        {
            // No CategoryID is passed; the entity is built from the name, description and picture
            // bytes only.
            Northwind.Entities.Tables.Categories result = Add(new Northwind.Entities.Tables.Categories(CategoryName, Description, Picture));
            
            return result;
        }

        public List<Northwind.Entities.Tables.Categories> Items()
        {
            // Assigning the inner parameter objects on every call makes conditions changed since
            // the last query take effect.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Categories>().ToList();
            
            return _entities;
        }

        /// <summary>
        /// Key lookup: for CategoryID 3 the only condition sent is CategoryID Equal 3.
        /// </summary>
        public List<Northwind.Entities.Tables.Categories> Items(Int32 CategoryID)
        {
            // Clearing replaces any conditions set earlier, which leaves the CategoryID match as
            // the only filter.
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            else
            {
                Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            }
            return Items();
        }

        /// <summary>
        /// Each non-null argument adds an Equal condition, the first one without a conjunction and
        /// later ones with AND. For example, CategoryName "Seafood" with the other two null yields
        /// only CategoryName Equal "Seafood". With all three null, no Where conditions remain.
        /// Picture has no parameter, so it cannot be filtered here.
        /// </summary>
        public List<Northwind.Entities.Tables.Categories> Items(int? CategoryID, string CategoryName, string Description)
        {
            // Discards conditions from earlier calls so only this call's arguments apply. OrderBy,
            // GroupBy and Aggregate entries are not cleared.
            Where.whereParameter.Clear();

            if (CategoryID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }
            if (CategoryName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }
            if (Description != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Categories.ColumnEnum.Description, sqlEnum.OperandEnum.Equal, Description);
                }
            }
            return Items();
        }

        /// <summary>
        /// Adds a new entry to the 'Categories'-table. 
        /// <para>(PK INTEGER CategoryID ,CategoryName TEXT , Description TEXT , Picture OLE ).</para>
        /// </summary>
        /// <param name="item">Specifies the Northwind.Entities.Tables.Categories</param>
        public Northwind.Entities.Tables.Categories Add(Northwind.Entities.Tables.Categories item)
        {
            // The cast restores the Categories type from the result of base.Add, and it throws if
            // the base returns another type.
            Northwind.Entities.Tables.Categories result = (Northwind.Entities.Tables.Categories)base.Add(item);

            return result;
        }

        /// <summary>
        /// Updates the 'Categories'-table according to the current conditions set on the object.
        /// </summary>
        /// <param name="item">The Northwind.Entities.Tables.Categories</param>
        public long Update(Northwind.Entities.Tables.Categories item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Deletes the 'Categories'-table according to the current conditions set on the object.
        /// </summary>
        /// <param name="item">The Northwind.Entities.Tables.Categories</param>
        public long Delete(Northwind.Entities.Tables.Categories item)
        {
            // Deletes by the given item through DeleteItem; the Where conditions play no part.
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes the 'Categories'-table according to the current conditions set on the object.
        /// </summary>
        public long Delete()
        {
            // Must run before base.Delete so that the typed conditions on Where are applied, not
            // those left over from an earlier query.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// The rows from the last Items() call, or an empty list if none has run.
        /// </summary>
        public List<Northwind.Entities.Tables.Categories> Result
        {
            get { return _entities; }
        }
        #endregion
    }
}
