/*
 * Gives typed query and insert access to shipper records through RelationsDataHandler. Nested
 * wrapper classes convert ColumnEnum members to column-name strings and keep them in inner
 * parameter objects. Items() moves those objects into the base handler's hidden properties, runs
 * the base query and casts the rows to the shipper entity, storing the list behind Result. The
 * filtered Items overloads clear and refill only the where list, then call Items(). Writes go
 * through the base Add directly, or through the AddToCache queue that UpdateCache flushes inside
 * one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;

namespace Northwind.Business.Relations
{
    public class Shippers : RelationsDataHandler
    {
        #region Own Codes
        /// <summary>
        /// Enum.GetName turns a member such as ColumnEnum.CompanyName into "CompanyName", the exact
        /// column string the wrappers forward.
        /// </summary>
        public enum ColumnEnum
        {
            ShipperID,
            CompanyName,
            Phone,
        }
        #endregion
        /// <summary>
        /// Pending entities. UpdateCache writes them all and then empties this list.
        /// </summary>
        protected List<Northwind.Entities.Relations.Shippers> _cacheItemList = new List<Northwind.Entities.Relations.Shippers>();
        /// <summary>
        /// Set by each Items() call and returned by Result; null until the first query.
        /// </summary>
        protected List<Northwind.Entities.Relations.Shippers> _entities = null;

        /// <summary>
        /// Puts a blank shipper entity in the base's _dataItem and creates the four wrappers. The
        /// base-class parameter properties stay unset until Items() assigns the inner objects to
        /// them.
        /// </summary>
        public Shippers()
        {
            _dataItem = new Northwind.Entities.Relations.Shippers();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }
        #region Own Properties
        private CustomWhereParameter _WhereParameter;
        /// <summary>
        /// Hides the base member: a Shippers-typed reference sees the wrapper, while a
        /// RelationsDataHandler-typed reference sees the plain base property.
        /// </summary>
        public new CustomWhereParameter WhereParameter { get => _WhereParameter; set => _WhereParameter = value; }
        private CustomOrderByParameter _OrderByParameter;
        public new CustomOrderByParameter OrderByParameter { get => _OrderByParameter; set => _OrderByParameter = value; }
        private CustomGroupByParameter _GroupByParameter;
        public new CustomGroupByParameter GroupByParameter { get => _GroupByParameter; set => _GroupByParameter = value; }
        private CustomAggregateParameter _AggregateParameter;
        public new CustomAggregateParameter AggregateParameter { get => _AggregateParameter; set => _AggregateParameter = value; }
        #endregion

        #region Construct Methods
        #region AddTo Methods
        /// <summary>
        /// Only queues the shipper; UpdateCache performs the write.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Shippers item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Begins a transaction, hands each queued entity to the base Add, ends it with
        /// EndTransaction(true), and clears the queue last. A throwing Add skips both the end call
        /// and the clear, so every queued item remains.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            this.EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion
        /// <summary>
        /// ShipperID is left out. The entity is built from company name and phone, passed to the
        /// base Add, and the result is cast back to the shipper type.
        /// </summary>
        public Northwind.Entities.Relations.Shippers Add(string CompanyName, string Phone)
        {
            return (Northwind.Entities.Relations.Shippers)base.Add(new Northwind.Entities.Relations.Shippers(CompanyName, Phone));
        }
        public List<Northwind.Entities.Relations.Shippers> Items()
        {
            // Because the reference is base-typed, these assignments set the hidden base
            // properties, not the wrappers.
            RelationsDataHandler _internalHandler = this;
            _internalHandler.WhereParameter = this.WhereParameter.whereParameter;
            _internalHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            _internalHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            _internalHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Cast throws InvalidCastException if any item from the base query is not a shipper
            // entity; the list is kept for Result.
            _entities = _internalHandler.Items().Cast<Northwind.Entities.Relations.Shippers>().ToList();
            return _entities;
        }
        /// <summary>
        /// Discards earlier where conditions and queries by ShipperID equality alone. Order-by,
        /// group-by and aggregate settings are not reset.
        /// </summary>
        public List<Northwind.Entities.Relations.Shippers> Items(long ShipperID)
        {
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
            }
            return this.Items();
        }
        /// <summary>
        /// Adds an equality condition for each non-null argument. For example, ShipperID 2 with
        /// CompanyName and Phone null gives only ShipperID = 2. A Phone value as well would add
        /// Phone = value after it, joined with AND. All three null leaves no where conditions.
        /// </summary>
        public List<Northwind.Entities.Relations.Shippers> Items(long? ShipperID, string CompanyName, string Phone)
        {
            this.WhereParameter.whereParameter.Clear();
            if (ShipperID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
                }
            }
            if (CompanyName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
            if (Phone != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
                {
                    this.WhereParameter.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
                else
                {
                    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
            }
            return this.Items();
        }

        /// <summary>
        /// Returns the list kept by the last Items() call without running a new query.
        /// </summary>
        public List<Northwind.Entities.Relations.Shippers> Result { get => _entities; }
        public Northwind.Entities.Relations.Shippers Add(Northwind.Entities.Relations.Shippers item)
        {
            return (Northwind.Entities.Relations.Shippers)base.Add(item);
        }
        #endregion
        #region Classes of WhereParameters, OrderByParameters, GroupByParameters, AggregateParameters
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            #region Add Methods
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        /// <summary>
        /// The inner whereParameter, not the wrapper itself, is what Items() gives to the query, so
        /// conditions must end up in the inner list to apply.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            #region Add Methods
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Joins a further condition with the given conjunction; the filtered Items overload
            /// passes AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            #endregion
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            #region Add Methods
            /// <summary>
            /// Omitting the direction sorts ascending.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }
        #endregion

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            #region Add Methods
            /// <summary>
            /// Forwards the column's name to the inner grouping list that Items() hands to the
            /// query.
            /// </summary>
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
            #endregion
        }
        #endregion
    }
}
