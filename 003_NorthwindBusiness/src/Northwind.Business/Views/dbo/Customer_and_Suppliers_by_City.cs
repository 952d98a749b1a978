/*
 * Wraps a data handler around the Customer_and_Suppliers_by_City view entity, with typed builders
 * for filtering, sorting, grouping and aggregation keyed by ColumnEnum. Each builder fills an
 * inner parameter object, and Items() assigns those inner objects to the handler before querying,
 * then casts the results to the entity type. The four-argument Items overload rebuilds the filter
 * from its non-null arguments, joined by AND. Rows can be added one at a time, or queued with
 * AddToCache and written in one transaction by UpdateCache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
    public class Customer_and_Suppliers_by_City : DataHandler
    {
      
        /// <summary>
        /// Member names become column name strings through Enum.GetName, so renaming a member
        /// changes the column name passed to the handler.
        /// </summary>
        public enum ColumnEnum
        {
            City ,
            CompanyName ,
            ContactName ,
            Relationship ,
        }

        public CustomWhereParameter  Where 
        { 
            get; 
            set; 
        }

        public CustomOrderByParameter  OrderBy 
        { 
            get; 
            set; 
        }

        public CustomGroupByParameter GroupBy 
        { 
            get; 
            set; 
        }

        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Holds rows queued by AddToCache until UpdateCache writes them.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Customer_and_Suppliers_by_City() : base()
        {
           _dataItem = new Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City();
           Where = new CustomWhereParameter();
           OrderBy = new CustomOrderByParameter();
           GroupBy = new CustomGroupByParameter();
           Aggregate = new CustomAggregateParameter();
        }
        
        /// <summary>
        /// Also stores the transaction returned by the given handler's GetTransaction; otherwise it
        /// sets up the same fresh entity and empty builders as the parameterless constructor.
        /// </summary>
        public Customer_and_Suppliers_by_City(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        
        /// <summary>
        /// Queues only; nothing reaches the handler until UpdateCache runs.
        /// </summary>
        public void AddToCache(Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City item)
        {
            _cacheItemList.Add(item);
        }
        
        /// <summary>
        /// Runs every queued add between BeginTransaction and EndTransaction(true). The cache is
        /// cleared only after EndTransaction returns, so if an add throws, the queued items stay in
        /// the list. An empty cache still begins and ends a transaction.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach (var item in _cacheItemList)
            {
                base.Add(item);
            }            
            EndTransaction(true);
            _cacheItemList.Clear();
        }
        
        public Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City Add(string City, string CompanyName, string ContactName, string Relationship ) 
        {
            // Builds the entity from the four values and casts the result of base.Add back to the
            // entity type, so the cast throws if a different IDataItem type comes back.
            return (Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City)base.Add(new Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City(City, CompanyName, ContactName, Relationship ));
        }

        public  List<Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City> Items() 
        {
            DataHandler dataHandler = this;
            
            // The handler reads the inner parameter objects, not the wrappers. They are assigned
            // again on every call, so entries added to Where, OrderBy, GroupBy or Aggregate
            // between calls apply to the next query.
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            
            List<Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City> list = new List<Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City>();
            // Cast throws if any returned item is not this entity type.
            list = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City>().ToList();
            return list;
        }

        public  List<Northwind.Entities.Views.dbo.Customer_and_Suppliers_by_City> Items(string City, string CompanyName, string ContactName, string Relationship ) 
        {
            // Clearing first discards any filters added earlier through Where.Add, but ordering,
            // grouping and aggregate settings are kept. For example, Items("London", null, null,
            // "Customer") yields City = London AND Relationship = Customer. If all four arguments
            // are null, the WHERE list is left empty.
            Where.whereParameter.Clear();
                            
             if (City != null)
             {
                 // The first condition added has no conjunction, and each later one is prefixed
                 // with AND, so the order of the checks sets the order of the conditions.
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal , City);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal , City);
             }
                                         
            
             if (CompanyName != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal , CompanyName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal , CompanyName);
             }
                                         
            
             if (ContactName != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal , ContactName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal , ContactName);
             }
                                         
            
             if (Relationship != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Relationship, sqlEnum.OperandEnum.Equal , Relationship);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Relationship, sqlEnum.OperandEnum.Equal , Relationship);
             }
                                        
            return  Items();
        }

        /// <summary>
        /// Forwards unchanged to the base Add. UpdateCache and the typed Add call base.Add
        /// directly, so they do not go through this override.
        /// </summary>
        public override IDataItem Add(IDataItem item) 
        {
            return base.Add(item);
        }
        
        /// <summary>
        /// Each Custom builder derives from a parameter type but sends its entries to a separate
        /// internal instance. Only that inner instance is assigned to the handler in Items.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            
            /// <summary>
            /// Range form: passes the column name with the lower and upper values to the inner
            /// list.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn),  valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value )
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column),  operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
            {
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn),  valueFrom, valueTo);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value )
            {
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column),  operand, value);
            }
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Direction defaults to ascending when omitted.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum),  column), direction);
            }
        }
        
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
