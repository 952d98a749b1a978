/*
 * Wraps the dbo.CustomerDemographics table in typed select, insert, update and delete calls built
 * on the shared DataHandler base. Callers fill the Where, OrderBy, GroupBy and Aggregate builders
 * with ColumnEnum members, which are turned into column name strings. Items then copies the
 * builders' inner parameter objects onto the base handler, runs the select, casts each row to the
 * entity type and keeps the list for Result. The filtered Items overloads clear the where builder
 * and rebuild it from their arguments before selecting. Inserts can also be queued with AddToCache
 * and written together inside one transaction by UpdateCache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Northwind.Entities.Tables.dbo;
using System.Linq;
namespace Northwind.Business.Tables.dbo
{    /// <summary>
     /// Represents the dbo.CustomerDemographics table.
     /// </summary>
    public class CustomerDemographics : DataHandler
    {        public enum ColumnEnum
        {
            /// <summary>
            /// Member names are passed through Enum.GetName, so each must match a column name of
            /// the table exactly; renaming a member changes the column name handed to the base
            /// handler.
            /// </summary>
            CustomerTypeID,
            CustomerDesc,        }
        /// <summary>
        /// Use this property to assign a where condition.
        /// </summary>
        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }
        /// <summary>
        /// Each builder class inherits its base parameter type but records entries in a separate
        /// internal instance; only that inner instance is handed to the base handler by Items and
        /// Delete.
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
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Conjunction overloads join a condition to ones already added, while the overloads
            /// without a conjunction are used for the first condition, as the Items overloads
            /// choose by checking Count.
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
            /// Direction defaults to ascending when the caller omits it.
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
        protected List<Northwind.Entities.Tables.dbo.CustomerDemographics> _entities = new List<Northwind.Entities.Tables.dbo.CustomerDemographics>();
        /// <summary>
        /// Keeps item collection to be updated in cache.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        /// <summary>
        /// Represents the dbo.CustomerDemographics constructor.
        /// </summary>
        public CustomerDemographics()
        {
            // Each handler instance gets its own fresh builders, so conditions set on one instance
            // do not carry over to another.
            _dataItem = new Northwind.Entities.Tables.dbo.CustomerDemographics();
            Aggregate = new CustomAggregateParameter();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
        }
        /// <summary>
        /// Use this constructor when you want to keep operations in the same transaction.
        /// </summary>
        /// <param name="dataHandler">Keeps DataHandler type.</param>
        public CustomerDemographics(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Takes the transaction from the passed handler so this table's operations run inside
            // it alongside that handler's work.
            this._transaction = dataHandler.GetTransaction();
            Aggregate = new CustomAggregateParameter();
            _dataItem = new Northwind.Entities.Tables.dbo.CustomerDemographics();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
        }

        /// <summary>
        /// Adds new item to cache list.
        /// </summary>
        public void AddToCache(Northwind.Entities.Tables.dbo.CustomerDemographics item)
        {
            this._cacheItemList.Add(item);
        }
        /// <summary>
        /// Updates cache.
        /// </summary>
        public void UpdateCache()
        {
            // All queued items are added between BeginTransaction and EndTransaction(true); the
            // queue is cleared only after EndTransaction returns, so if an Add throws the items
            // stay queued.
            this.BeginTransaction();
            foreach (IDataItem item in this._cacheItemList)
            {
                // The list holds IDataItem, so this call binds to the inherited Add rather than
                // the entity overloads declared here.
                this.Add(item);
            }
            this.EndTransaction(true);
            this._cacheItemList.Clear();
        }
        /// <summary>
        /// Inserts a new dbo.CustomerDemographics record.
        /// </summary>
        /// <param name="CustomerTypeID">System.String value.</param>
        /// <param name="CustomerDesc">System.String value.</param>
        public Northwind.Entities.Tables.dbo.CustomerDemographics Add(String CustomerTypeID, String CustomerDesc)
        {
            // Builds the entity from the two values and returns the base result cast back to the
            // entity type.
            return (Northwind.Entities.Tables.dbo.CustomerDemographics)base.Add(new Northwind.Entities.Tables.dbo.CustomerDemographics(CustomerTypeID, CustomerDesc));
        }
        /// <summary>
        /// Represents the dbo.CustomerDemographics select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerDemographics> Items()
        {
            DataHandler dataHandler = this;
            // Copies the builders' inner parameter objects onto the base handler before selecting,
            // so conditions added through the typed Add methods take part in the select.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws if a returned item is not this entity type; the new list replaces the
            // previous one that Result exposes.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.CustomerDemographics>().ToList<Northwind.Entities.Tables.dbo.CustomerDemographics>();
            return _entities;
        }
        /// <summary>
        /// Represents the dbo.CustomerDemographics customized select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerDemographics> Items(String CustomerTypeID)
        {
            // Clearing discards any where conditions the caller set on Where, so the count checked
            // next is zero and the ID condition is added without a conjunction; OrderBy, GroupBy
            // and Aggregate settings are kept.
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
            }
            else
            {
                Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
            }
            return Items();
        }
        /// <summary>
        /// Represents the dbo.CustomerDemographics customized select method.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerDemographics> Items(String CustomerTypeID, String CustomerDesc)
        {
            // Rebuilds the filter from the arguments, and a null argument adds no condition. For
            // example Items("A", null) gives only CustomerTypeID = "A", Items("A", "B") adds AND
            // CustomerDesc = "B" after it, and Items(null, null) selects with an empty where list.
            Where.whereParameter.Clear();
            if (CustomerTypeID != null)
            {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
                }
            }
            if (CustomerDesc != null)
            {
                // Count decides whether CustomerDesc becomes the first condition or is joined with
                // AND to the CustomerTypeID one.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerDesc, sqlEnum.OperandEnum.Equal, CustomerDesc);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerDesc, sqlEnum.OperandEnum.Equal, CustomerDesc);
                }
            }
            return Items();
        }
        /// <summary>
        /// Inserts a new record.
        /// </summary>
        public Northwind.Entities.Tables.dbo.CustomerDemographics Add(Northwind.Entities.Tables.dbo.CustomerDemographics item)
        {
            return (Northwind.Entities.Tables.dbo.CustomerDemographics)base.Add(item);
        }
        /// <summary>
        /// Updates the item.
        /// </summary>
        public long Update(Northwind.Entities.Tables.dbo.CustomerDemographics item)
        {
            return base.Update(item);
        }
        /// <summary>
        /// Deletes the item.
        /// </summary>
        public long Delete(Northwind.Entities.Tables.dbo.CustomerDemographics item)
        {
            // Removes the given item through DeleteItem, unlike the parameterless Delete, which
            // works from the where conditions.
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes the records.
        /// </summary>
        public long Delete()
        {
            // Only the where builder is copied here. Since the Items overloads leave their rebuilt
            // conditions in place, a Delete called after Items(id) uses that same filter.
            base.WhereParameter = Where.whereParameter;
            return base.Delete();
        }
        /// <summary>
        /// Keeps the result of the last select.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.CustomerDemographics> Result
        {
            // Returns the list from the most recent Items call, or an empty list if none has run;
            // it is the same list instance, not a copy.
            get { return this._entities; }
        }
    }
}
