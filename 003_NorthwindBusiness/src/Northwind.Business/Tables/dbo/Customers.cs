/*
 * Wraps the dbo.Customers table over DataHandler. ColumnEnum-typed entries go into four wrapper
 * objects, and Items copies their inner parameter objects onto the base handler before selecting
 * and casting rows to the Customers entity. Two Items overloads build an equality-only where
 * clause themselves after clearing Where: one filters on CustomerID alone, the other on any
 * non-null subset of all eleven columns. Rows from the last select stay in _entities for Result.
 * Inserts run directly or are queued and flushed in one transaction by UpdateCache, and a second
 * constructor joins an existing handler's transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Northwind.Entities.Tables.dbo;
using System.Linq;
namespace Northwind.Business.Tables.dbo
{    /// <summary>
     /// Represents the dbo.Customers table.
     /// </summary>
    public class Customers : DataHandler
    {        public enum ColumnEnum
        {
            /// <summary>
            /// Members are turned into column name strings with Enum.GetName, so each name must
            /// match the table column it stands for.
            /// </summary>
            CustomerID,
            CompanyName,
            ContactName,
            ContactTitle,
            Address,
            City,
            Region,
            PostalCode,
            Country,
            Phone,
            Fax,        }
        /// <summary>
        /// Use this property to assign a where condition.
        /// </summary>
        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// The aggregate, where, order-by and group-by wrappers each keep entries in an internal
        /// inner object. Items and Delete read those inner objects, not state inherited by the
        /// wrappers.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Only the column name and the two bounds are passed to the inner Add; the operand
            /// value does not reach it.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Same as the between entry above, but with a leading conjunction for conditions after
            /// the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// When no direction is given, the column sorts ascending.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Keeps the items of the last select.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Customers> _entities = new List<Northwind.Entities.Tables.dbo.Customers>();
        /// <summary>
        /// Keeps item collection to be updated in cache.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        /// <summary>
        /// Represents the dbo.Customers constructor.
        /// </summary>
        public Customers()
        {
            // A fresh entity is placed in the base _dataItem and all four wrappers are created, so
            // the query properties start empty.
            _dataItem = new Northwind.Entities.Tables.dbo.Customers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        /// <summary>
        /// Use this constructor when you want to keep operations in the same transaction.
        /// </summary>
        /// <param name="dataHandler">Keeps DataHandler type.</param>
        public Customers(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Reads the transaction from the passed handler so that this instance's statements run
            // within it.
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Customers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Adds new item to cache list.
        /// </summary>
        public void AddToCache(Northwind.Entities.Tables.dbo.Customers item)
        {
            // Queues the row; it is written only when UpdateCache runs.
            this._cacheItemList.Add(item);
        }
        /// <summary>
        /// Updates cache.
        /// </summary>
        public void UpdateCache()
        {
            // All queued rows are inserted between BeginTransaction and EndTransaction(true). An
            // exception from Add skips both EndTransaction and the Clear below, leaving every
            // queued row in place.
            this.BeginTransaction();
            foreach (IDataItem item in this._cacheItemList)
            {
                // With the loop variable typed as IDataItem, this call binds to the inherited Add,
                // not to the typed overloads here.
                this.Add(item);
            }
            this.EndTransaction(true);
            // The queue is emptied only after the transaction ends, so a second UpdateCache does
            // not insert the same rows again.
            this._cacheItemList.Clear();
        }
        /// <summary>
        /// Inserts a new dbo.Customers record.
        /// </summary>
        /// <param name="CustomerID">System.String value.</param>
        /// <param name="CompanyName">System.String value.</param>
        /// <param name="ContactName">System.String value.</param>
        /// <param name="ContactTitle">System.String value.</param>
        /// <param name="Address">System.String value.</param>
        /// <param name="City">System.String value.</param>
        /// <param name="Region">System.String value.</param>
        /// <param name="PostalCode">System.String value.</param>
        /// <param name="Country">System.String value.</param>
        /// <param name="Phone">System.String value.</param>
        /// <param name="Fax">System.String value.</param>
        public Northwind.Entities.Tables.dbo.Customers Add(String CustomerID, String CompanyName, String ContactName, String ContactTitle, String Address, String City, String Region, String PostalCode, String Country, String Phone, String Fax)
        {
            // Arguments are passed to the entity constructor in column order, and the base result
            // is cast back to Customers.
            return (Northwind.Entities.Tables.dbo.Customers)base.Add(new Northwind.Entities.Tables.dbo.Customers(CustomerID, CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax));
        }
        /// <summary>
        /// Represents the dbo.Customers select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Customers> Items()
        {
            DataHandler dataHandler = this;
            // Copied fresh on every call, so entries added to the wrappers since the last select
            // are used.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws InvalidCastException for a row of another type. ToList builds a new list
            // that replaces _entities without touching lists handed out earlier.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Customers>().ToList<Northwind.Entities.Tables.dbo.Customers>();
            return _entities;
        }
        /// <summary>
        /// Represents the dbo.Customers customized select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Customers> Items(String CustomerID)
        {
            // Drops conditions a caller had put in Where. OrderBy, GroupBy and Aggregate stay as
            // set and still shape this select.
            Where.whereParameter.Clear();
            // Checked right after Clear, so the branch without a conjunction is taken when Clear
            // empties the list. Unlike the wider overload, a null CustomerID is not skipped here;
            // it is passed as the comparison value.
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }
            else
            {
                Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }
            return Items();
        }
        /// <summary>
        /// Represents the dbo.Customers customized select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Customers> Items(String CustomerID, String CompanyName, String ContactName, String ContactTitle, String Address, String City, String Region, String PostalCode, String Country, String Phone, String Fax)
        {
            // Clears Where, then adds one equality condition per non-null argument in parameter
            // order, leaving OrderBy, GroupBy and Aggregate untouched. For example, passing only
            // City "Berlin" and Country "Germany" with all others null builds City = Berlin AND
            // Country = Germany. With every argument null, Items runs with an empty where
            // parameter.
            Where.whereParameter.Clear();
            if (CustomerID != null)
            {
                // Each block checks the count, so whichever non-null argument comes first is added
                // without a conjunction.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }
            // From here on, a block reached after an earlier condition was added joins its own
            // condition with AND; this method has no OR path.
            if (CompanyName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
            if (ContactName != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
                }
            }
            if (ContactTitle != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
                }
            }
            if (Address != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
            }
            if (City != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
            }
            if (Region != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
            }
            if (PostalCode != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }
            if (Country != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
            }
            if (Phone != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
            }
            if (Fax != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
                }
            }
            // Runs the shared select, which copies the freshly built Where onto the base handler.
            return Items();
        }
        /// <summary>
        /// Inserts a new record.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Customers Add(Northwind.Entities.Tables.dbo.Customers item)
        {
            // Inserts an entity built by the caller; the base return value is cast back to
            // Customers.
            return (Northwind.Entities.Tables.dbo.Customers)base.Add(item);
        }
        /// <summary>
        /// Updates the item.
        /// </summary>
        public long Update(Northwind.Entities.Tables.dbo.Customers item)
        {
            return base.Update(item);
        }
        /// <summary>
        /// Deletes the item.
        /// </summary>
        public long Delete(Northwind.Entities.Tables.dbo.Customers item)
        {
            // Removes one row through the base DeleteItem, separate from the condition-based
            // Delete below.
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes the records.
        /// </summary>
        public long Delete()
        {
            // Only Where is handed to the base before deleting, so the other wrappers do not
            // affect which rows go. Where is not cleared here, so conditions left by an earlier
            // Items call still apply.
            base.WhereParameter = Where.whereParameter;
            return base.Delete();
        }
        /// <summary>
        /// Keeps the result of the last select.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Customers> Result
        {
            // Gives back the very list the last Items call stored, or the initial empty list if no
            // select has run.
            get { return this._entities; }
        }
    }
}
