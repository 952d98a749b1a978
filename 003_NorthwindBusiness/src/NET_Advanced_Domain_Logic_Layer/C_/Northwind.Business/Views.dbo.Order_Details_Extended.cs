/*
 * Wraps the Order_Details_Extended view entity in a DataHandler that adds rows, queues rows for
 * one transactional write, and reads filtered lists. Callers build query settings through the
 * nested Where, OrderBy, GroupBy and Aggregate wrappers. Each wrapper turns a ColumnEnum member
 * into its name string and stores it in an inner parameter object. Items() copies those four inner
 * objects onto the handler, then casts the rows the base class returns to the entity type. Rows
 * given to AddToCache reach the base Add only when UpdateCache runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
    /// <summary>
    /// Class Order_Details_Extended
    /// </summary>
    public class Order_Details_Extended : DataHandler
    {
        ///<summary>
        ///CustomWhere for Order_Details_Extended
        ///</summary>
        public CustomWhereParameter Where { get; set; }

        ///<summary>
        ///CustomOrderBy for Order_Details_Extended
        ///</summary>
        public CustomOrderByParameter OrderBy { get; set; }

        ///<summary>
        ///CustomGroupBy for Order_Details_Extended
        ///</summary>
        public CustomGroupByParameter GroupBy { get; set; }

        ///<summary>
        ///CustomAggregate for Order_Details_Extended
        ///</summary>
        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Holds rows queued by AddToCache for this handler instance until a completed UpdateCache
        /// empties it.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        ///<summary>
        ///Constructor for Order_Details_Extended 
        ///</summary>
        public Order_Details_Extended() 
        {
            // Stores a new view entity in the inherited _dataItem field and gives each of the four
            // wrappers a fresh object.
            _dataItem = new Northwind.Entities.Views.dbo.Order_Details_Extended();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        ///<summary>
        ///Constructor using an existing DataHandler for Order_Details_Extended 
        ///</summary>
        public Order_Details_Extended( IDataHandler dataHandler ) 
            : base( dataHandler ) 
        {
            // Runs after base(dataHandler), so this value replaces whatever the base constructor
            // left in _transaction; the rest matches the parameterless constructor.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Views.dbo.Order_Details_Extended();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        ///<summary>
        ///AddToCache for Order_Details_Extended using Item object
        ///</summary>
        public void AddToCache( Northwind.Entities.Views.dbo.Order_Details_Extended item )
        {
            // Nothing is written here, and adding the same instance twice queues it twice.
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Writes every queued item through base.Add inside one BeginTransaction and
        /// EndTransaction(true) pair, then empties the queue so a second call does not resend them.
        /// If base.Add throws, control leaves before EndTransaction and Clear, and the queue keeps
        /// all its items. With an empty queue the transaction is still begun and ended.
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
        public Northwind.Entities.Views.dbo.Order_Details_Extended Add(int OrderID, int ProductID, string ProductName, decimal UnitPrice, short Quantity, float Discount, decimal ExtendedPrice)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and a null result passes through as null.
            Northwind.Entities.Views.dbo.Order_Details_Extended entity = new Northwind.Entities.Views.dbo.Order_Details_Extended(OrderID, ProductID, ProductName, UnitPrice, Quantity, Discount, ExtendedPrice);

           return (Northwind.Entities.Views.dbo.Order_Details_Extended) base.Add( entity );
        }
        
        /// <summary>
        ///Retrieve Collection 
        /// </summary>
        public List<Northwind.Entities.Views.dbo.Order_Details_Extended> Items()
        {
            DataHandler dataHandler = this;
            // Only the wrappers' inner fields are handed over, so only settings added through the
            // wrappers' own Add methods reach the handler. The handler keeps these references
            // after the call.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            List<Northwind.Entities.Views.dbo.Order_Details_Extended> Items = new List<Northwind.Entities.Views.dbo.Order_Details_Extended>();
            // Cast throws InvalidCastException at the first row that is not an
            // Order_Details_Extended entity.
            Items = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Order_Details_Extended>().ToList<Northwind.Entities.Views.dbo.Order_Details_Extended>();
            
            return Items;
        }

        /// <summary>
        ///Retrieve Collection 
        /// </summary>
        public List<Northwind.Entities.Views.dbo.Order_Details_Extended> Items(int? OrderID,int? ProductID,string ProductName,decimal? UnitPrice,short? Quantity,float? Discount,decimal? ExtendedPrice)
        {
            // Clearing drops earlier Where conditions but keeps the OrderBy, GroupBy and Aggregate
            // settings. Each non-null argument adds an Equal test on its column. The first test
            // has no conjunction and later ones are joined with AND. For OrderID = 10248 and
            // Quantity = 12, the list becomes OrderID Equal 10248, then AND Quantity Equal 12.
            // With all arguments null, no condition is added.
            Where.whereParameter.Clear();
            if (OrderID != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            if (ProductID != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
                }
            }
            if (ProductName != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
            if (UnitPrice != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
                }
            }
            if (Quantity != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
                }
            }
            if (Discount != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
                }
            }
            if (ExtendedPrice != null)
            {
                if(Where.whereParameter.Count == 0)
                { 
                    Where.Add(Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Views.dbo.Order_Details_Extended.ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
                }
            }

            // Goes through the normal Items() path, which picks up the rebuilt conditions.
            return Items();
        }

        /// <summary>
        /// Add an item
        /// </summary>
        public override IDataItem Add( IDataItem item )
        {
            // UpdateCache and the typed Add call base.Add directly, so code placed in this
            // override would not run for them.
            return base.Add(item);
        }

        ///<summary>
        ///CustomAggregateParameter Handler for Order_Details_Extended
        ///</summary>
        public class CustomAggregateParameter : AggregateParameter
        {
           /// <summary>
           /// This inner object is what Items() hands to the handler; the wrapper's inherited
           /// AggregateParameter state is not read there.
           /// </summary>
           internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Enum.GetName gives the member's identifier, so ColumnEnum.ExtendedPrice becomes
                // "ExtendedPrice".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        ///<summary>
        ///CustomWhereParameter Handler for Order_Details_Extended
        ///</summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// The two-value overloads pass the column name with valueFrom and valueTo to the
            /// two-value form of WhereParameter.Add.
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
            /// Conjunction overloads are for conditions after the first; the filtered Items
            /// overload chooses between the two forms by checking whereParameter.Count.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        ///<summary>
        ///CustomOrderByParameter Handler for Order_Details_Extended
        ///</summary>
        public class CustomOrderByParameter : OrderByParameter
        {
           internal OrderByParameter orderByParameter = new OrderByParameter();
            
            public void Add( ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        ///<summary>
        ///CustomGroupByParameter Handler for Order_Details_Extended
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
        ///Column Name List for Order_Details_Extended
        ///</summary>
        public enum  ColumnEnum
        {
            /// <summary>
            /// Member names become the column strings used in every Where, OrderBy, GroupBy and
            /// Aggregate call, so renaming a member changes the column that is sent.
            /// </summary>
            OrderID,
            ProductID,
            ProductName,
            UnitPrice,
            Quantity,
            Discount,
            ExtendedPrice,
        }
    }
}
