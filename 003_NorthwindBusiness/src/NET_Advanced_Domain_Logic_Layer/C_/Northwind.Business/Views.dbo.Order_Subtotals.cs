/*
 * Wraps the Order_Subtotals view entity, with its OrderID and Subtotal columns, in a DataHandler.
 * Query settings are collected in the nested Where, OrderBy, GroupBy and Aggregate wrappers as
 * column-name strings. Items() copies the wrappers' inner objects onto the handler before reading
 * and casting rows. The filtered Items overload rebuilds Where from its two arguments. Rows passed
 * to AddToCache are written only by UpdateCache, inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
    /// <summary>
    /// Class Order_Subtotals
    /// </summary>
    public class Order_Subtotals : DataHandler
    {
        ///<summary>
        ///CustomWhere for Order_Subtotals
        ///</summary>
        public CustomWhereParameter Where { get; set; }

        ///<summary>
        ///CustomOrderBy for Order_Subtotals
        ///</summary>
        public CustomOrderByParameter OrderBy { get; set; }

        ///<summary>
        ///CustomGroupBy for Order_Subtotals
        ///</summary>
        public CustomGroupByParameter GroupBy { get; set; }

        ///<summary>
        ///CustomAggregate for Order_Subtotals
        ///</summary>
        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Queue of rows from AddToCache; it is emptied only by an UpdateCache that finishes.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        ///<summary>
        ///Constructor for Order_Subtotals 
        ///</summary>
        public Order_Subtotals() 
        {
            _dataItem = new Northwind.Entities.Views.dbo.Order_Subtotals();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        ///<summary>
        ///Constructor using an existing DataHandler for Order_Subtotals 
        ///</summary>
        public Order_Subtotals( IDataHandler dataHandler ) 
            : base( dataHandler ) 
        {
            // Assigned after base(dataHandler) has run, so it overrides whatever the base
            // constructor set.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Views.dbo.Order_Subtotals();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        ///<summary>
        ///AddToCache for Order_Subtotals using Item object
        ///</summary>
        public void AddToCache( Northwind.Entities.Views.dbo.Order_Subtotals item )
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds every queued row through base.Add between BeginTransaction and
        /// EndTransaction(true), then clears the queue. An exception from base.Add skips both
        /// EndTransaction and Clear, leaving every row queued.
        /// </summary>
        public void UpdateCache()
        {
           BeginTransaction();
           foreach (IDataItem item in _cacheItemList)
           {
               base.Add(item);
           }
           EndTransaction(true);
           _cacheItemList.Clear();
        }
        
        /// <summary>
        /// Add a new entity
        /// </summary>
        public Northwind.Entities.Views.dbo.Order_Subtotals Add(int OrderID, decimal Subtotal)
        {
            Northwind.Entities.Views.dbo.Order_Subtotals entity = new Northwind.Entities.Views.dbo.Order_Subtotals(OrderID, Subtotal);

           // The cast throws InvalidCastException if base.Add returns a non-Order_Subtotals
           // object.
           return (Northwind.Entities.Views.dbo.Order_Subtotals) base.Add( entity );
        }
        
        /// <summary>
        ///Retrieve Collection 
        /// </summary>
        public List<Northwind.Entities.Views.dbo.Order_Subtotals> Items()
        {
            DataHandler dataHandler = this;
            // The handler receives the wrappers' inner objects, not the wrappers, and keeps them
            // after this call.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            List<Northwind.Entities.Views.dbo.Order_Subtotals> Items = new List<Northwind.Entities.Views.dbo.Order_Subtotals>();
            // Cast fails with InvalidCastException on any row that is not an Order_Subtotals
            // entity.
            Items = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Order_Subtotals>().ToList<Northwind.Entities.Views.dbo.Order_Subtotals>();
            
            return Items;
        }

        /// <summary>
        ///Retrieve Collection 
        /// </summary>
        public List<Northwind.Entities.Views.dbo.Order_Subtotals> Items(int? OrderID,decimal? Subtotal)
        {
            // Earlier Where conditions are discarded, but ordering, grouping and aggregates stay.
            // For OrderID = 10248 and Subtotal = 440, the list becomes OrderID Equal 10248, then
            // AND Subtotal Equal 440. Passing only Subtotal makes its test the first, with no
            // conjunction. Passing two nulls leaves no condition.
            Where.whereParameter.Clear();
            if (OrderID != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Subtotals.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Subtotals.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            if (Subtotal != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Subtotals.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Subtotals.ColumnEnum.Subtotal, sqlEnum.OperandEnum.Equal, Subtotal);
                }
            }

            return Items();
        }

        /// <summary>
        /// Add an item
        /// </summary>
        public override IDataItem Add( IDataItem item )
        {
            // Typed Add and UpdateCache call base.Add directly and bypass this override.
            return base.Add(item);
        }

        ///<summary>
        ///CustomAggregateParameter Handler for Order_Subtotals
        ///</summary>
        public class CustomAggregateParameter : AggregateParameter
        {
           internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // The column travels as its enum identifier, for example "Subtotal".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        ///<summary>
        ///CustomWhereParameter Handler for Order_Subtotals
        ///</summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// The two-value overloads pass the column name with valueFrom and valueTo to
            /// WhereParameter's two-value Add.
            /// </summary>
            public void Add( ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add( ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Used for the second and later conditions, which need a conjunction.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        ///<summary>
        ///CustomOrderByParameter Handler for Order_Subtotals
        ///</summary>
        public class CustomOrderByParameter : OrderByParameter
        {
           internal OrderByParameter orderByParameter = new OrderByParameter();
            
            /// <summary>
            /// Direction defaults to ascending when the caller omits it.
            /// </summary>
            public void Add( ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        ///<summary>
        ///CustomGroupByParameter Handler for Order_Subtotals
        ///</summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            
            public void Add( ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        ///<summary>
        ///Column Name List for Order_Subtotals
        ///</summary>
        public enum  ColumnEnum
        {
            /// <summary>
            /// These names are sent as column strings through Enum.GetName, so renaming a member
            /// changes the column that is queried.
            /// </summary>
            OrderID,
            Subtotal,
        }
    }
}
