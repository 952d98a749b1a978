/*
 * Gives typed access to the Order_Details table on top of DataHandler. Callers pick columns
 * through ColumnEnum, and each choice is turned into its member name before it goes into the
 * untyped where, order-by, group-by and aggregate parameter objects. Items copies those parameter
 * objects onto the handler, runs the base query, casts each row to the Order_Details entity and
 * keeps the list for Result. Add, Update and Delete pass entities to the base class. Delete()
 * reuses whatever conditions Where holds, and a cache list lets many inserts run inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using sqlEnum;
using Northwind.Entities.Views.dbo;
using Northwind.Entities.Tables.dbo;

namespace Northwind.Business.Tables.dbo
{
    public class Order_Details : DataHandler
    {
        #region public enum ColumnEnum

        /// <summary>
        /// Member names must match the table's column names, because Enum.GetName passes the name
        /// as text: ColumnEnum.UnitPrice becomes "UnitPrice".
        /// </summary>
        public enum ColumnEnum
        {
            OrderID,ProductID,UnitPrice,Quantity,Discount
        }
        #endregion

        #region Properties

        public CustomWhereParameter Where { get; set; }

        /// <summary>
        /// Each Custom* class derives from its untyped base but writes into its own inner instance.
        /// Items and Delete hand that inner instance to the handler, so only entries added through
        /// these typed Add methods take part in the query.
        /// </summary>
        public class CustomAggregateParameter: AggregateParameter
        {
             internal AggregateParameter aggregateParameter = new AggregateParameter();             

             public void Add(FunctionEnum functionEnum, ColumnEnum column)
             {
                   aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
             }
        }

        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Range form: the column name and both bounds go to the two-value overload of
            /// WhereParameter.Add.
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
            /// The conjunction overloads are for each condition after the first, joining it to the
            /// earlier ones; the Items overloads below use AND.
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

        public CustomOrderByParameter OrderBy { get; set; }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// Direction defaults to ascending when the caller omits it.
            /// </summary>
            public void Add(ColumnEnum column, DirEnum direction=DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public CustomGroupByParameter GroupBy { get; set; }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Filled by the last Items call and returned by Result; it starts as an empty list, so
        /// Result is empty until Items runs.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Order_Details> _entities = new List<Northwind.Entities.Tables.dbo.Order_Details>();

        /// <summary>
        /// Entities queued by AddToCache, waiting for UpdateCache to insert them.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #endregion

        #region con(de)structor

        /// <summary>
        /// Sets the base _dataItem to an empty entity and creates fresh parameter holders, so a new
        /// object starts with no filter, ordering, grouping or aggregate.
        /// </summary>
        public Order_Details()
        {
            _dataItem = new Northwind.Entities.Tables.dbo.Order_Details();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        public Order_Details(IDataHandler dataHandler) : base(dataHandler)
        {
            // Stores the transaction that the given handler reports, so work done through this
            // object can run in that same transaction.
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Order_Details();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        #region Cache

        public void AddToCache(Northwind.Entities.Tables.dbo.Order_Details item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Inserts every queued item between BeginTransaction and EndTransaction(true), then
        /// empties the queue. If an Add throws, EndTransaction and Clear are skipped and the items
        /// stay queued.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (var item in _cacheItemList)
            {
                Add(item);
            }
             this.EndTransaction(true);
            _cacheItemList.Clear();
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Builds a new entity from the five column values and inserts it through base.Add, casting
        /// the returned item back to the entity type.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Order_Details Add(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount)
        {
            return (Northwind.Entities.Tables.dbo.Order_Details)base.Add(new Northwind.Entities.Tables.dbo.Order_Details(OrderID, ProductID, UnitPrice, Quantity, Discount));
        }

        public List<Northwind.Entities.Tables.dbo.Order_Details> Items()
        {
            // The handler is this same object, so these assignments set its own query state before
            // base Items runs. Cast throws InvalidCastException if a returned item is not an
            // Order_Details entity.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = this.Where.whereParameter;
            dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
            dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
            dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;
            this._entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Order_Details>().ToList();
            return this._entities;
        }

        public List<Northwind.Entities.Tables.dbo.Order_Details> Items(int OrderID, int ProductID)
        {
            // Clearing first discards any conditions the caller set earlier, so the count check
            // always picks the plain form for OrderID and the AND form for ProductID. For example,
            // OrderID 10248 and ProductID 11 give two equality conditions joined by AND. The
            // conditions stay in Where after the call.
            Where.whereParameter.Clear();
            if(Where.whereParameter.Count==0)
                Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            else
                Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            if(Where.whereParameter.Count==0)
                Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.ProductID, OperandEnum.Equal, ProductID);
            else
                Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.ProductID, OperandEnum.Equal, ProductID);
            
            return Items();
        }

        public List<Northwind.Entities.Tables.dbo.Order_Details> Items(int? OrderID, int? ProductID, decimal? UnitPrice, short? Quantity, float? Discount)
        {
            // Only non-null arguments become equality filters, each after the first joined by AND.
            // With every argument null, Where is left empty and Items runs with no conditions.
            Where.whereParameter.Clear();
            if (OrderID != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            }
            if (ProductID != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.ProductID, OperandEnum.Equal, ProductID);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.ProductID, OperandEnum.Equal, ProductID);
            }
            if (UnitPrice != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.UnitPrice, OperandEnum.Equal, UnitPrice);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.UnitPrice, OperandEnum.Equal, UnitPrice);
            }
            if (Quantity != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.Quantity, OperandEnum.Equal, Quantity);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.Quantity, OperandEnum.Equal, Quantity);
            }
            if (Discount != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.Discount, OperandEnum.Equal, Discount);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Order_Details.ColumnEnum.Discount, OperandEnum.Equal, Discount);
            }

            return Items();
        }

        public Northwind.Entities.Tables.dbo.Order_Details Add(Northwind.Entities.Tables.dbo.Order_Details item)
        {
            return (Northwind.Entities.Tables.dbo.Order_Details)base.Add(item);
        }

        public long Update(Northwind.Entities.Tables.dbo.Order_Details item)
        {
            // The base result is cast to long for the caller.
            return (long)base.Update(item);
        }

        public long Delete(Northwind.Entities.Tables.dbo.Order_Details item)
        {
            return base.DeleteItem(item);
        }

        public long Delete()
        {
            // Uses whatever Where holds at the moment, including conditions left by an earlier
            // Items overload call, because those are not cleared after the query.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region public List<Northwind.Entities.Tables.dbo.Order_Details> Result Property

        /// <summary>
        /// Returns the same list instance that Items stored, not a copy, so changes made to it by a
        /// caller show up here.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Order_Details> Result { 
            get 
            {
                return _entities;
            }
        }

        #endregion

    }
}
