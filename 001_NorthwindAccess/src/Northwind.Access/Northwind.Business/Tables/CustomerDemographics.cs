/*
 * Wraps the generic DataHandler for CustomerDemographics rows with typed add, query, update and
 * delete calls. Callers fill the Where, OrderBy, GroupBy and Aggregate builders with ColumnEnum
 * members, which are turned into column-name strings. Items copies those lists onto the base
 * handler, casts its untyped results back to entities and keeps them as Result. Filter state
 * persists between calls, so the conditions that Items with arguments writes are also the ones a
 * later argument-free Delete uses. AddToCache queues entities that UpdateCache then inserts
 * together inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using sqlEnum;


namespace Northwind.Business.Tables
{
    public class CustomerDemographics : DataHandler
    {
      
        public CustomWhereParameter Where { get; set; }
               
        public CustomOrderByParameter OrderBy { get; set; }
                
        public CustomGroupByParameter GroupBy { get; set; }
      
        public CustomAggregateParameter Aggregate { get; set; }
        
        /// <summary>
        /// Holds the list from the most recent Items call; Result returns this same list, which
        /// stays empty until Items runs.
        /// </summary>
        protected List<Northwind.Entities.Tables.CustomerDemographics> _entities = new List<Northwind.Entities.Tables.CustomerDemographics>();
        /// <summary>
        /// Entities queued by AddToCache; none of them is written until UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public CustomerDemographics()
        {
            _dataItem = new Northwind.Entities.Tables.CustomerDemographics();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();

        }

        public CustomerDemographics(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Reuses the transaction of the handler passed in, so work done through this instance
            // runs in that same transaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.CustomerDemographics();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Tables.CustomerDemographics item)
        {
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Every queued item is added between BeginTransaction and EndTransaction(true). If an
            // Add throws, the Clear below is not reached and the queue keeps every item, including
            // those already added.
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                // item is typed IDataItem, which neither typed Add overload in this class accepts,
                // so this call binds to the inherited Add.
                Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }

        public Northwind.Entities.Tables.CustomerDemographics Add(string CustomerTypeID, string CustomerDesc)
        {
            // Builds the entity from the two values and returns the typed Add's result, cast back
            // to the entity type.
            return (Northwind.Entities.Tables.CustomerDemographics)Add(new Northwind.Entities.Tables.CustomerDemographics(CustomerTypeID, CustomerDesc));
        }      

        public List<Northwind.Entities.Tables.CustomerDemographics> Items()
        {
            // Through a DataHandler-typed reference, the Items call below reaches the base method;
            // this method has the same signature and is not an override, so calling it through
            // this would recurse.
            DataHandler dh = this;

            // The builders store their entries in inner fields, so the base handler is given those
            // inner lists rather than the wrapper objects.
            dh.WhereParameter = Where.whereParameter;
            dh.OrderByParameter = OrderBy.orderByParameter;
            dh.GroupByParameter = GroupBy.groupByParameter;
            dh.AggregateParameter = Aggregate.aggregateParameter;
            
            // Cast throws InvalidCastException if any returned item is not a CustomerDemographics
            // entity; the resulting list also becomes Result.
            _entities = dh.Items().Cast<Northwind.Entities.Tables.CustomerDemographics>().ToList();
            return _entities;
        }

        public List<Northwind.Entities.Tables.CustomerDemographics> Items(string CustomerTypeID, string CustomerDesc)
        {
                      
            // Clearing first drops any conditions set earlier through Where. A null argument adds
            // no condition: ("A", null) leaves only CustomerTypeID = "A", and (null, null) runs
            // Items with no conditions at all. The first condition added has no conjunction, and
            // the second is joined with AND.
            Where.whereParameter.Clear();
               if (CustomerTypeID != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerTypeID, OperandEnum.Equal, CustomerTypeID);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.CustomerTypeID, OperandEnum.Equal, CustomerTypeID);
                }
               }
               if (CustomerDesc != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerDesc, OperandEnum.Equal, CustomerDesc);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.CustomerDesc, OperandEnum.Equal, CustomerDesc);
                }
               }
            
            return (Items());
        }


        public Northwind.Entities.Tables.CustomerDemographics Add(Northwind.Entities.Tables.CustomerDemographics item)
        {
            return (Northwind.Entities.Tables.CustomerDemographics)base.Add(item);
        }

        public long Update(Northwind.Entities.Tables.CustomerDemographics item)
        {
            return (base.Update(item));
        }

        public long Delete(Northwind.Entities.Tables.CustomerDemographics item)
        {
            return (base.DeleteItem(item));
        }

        /// <summary>
        /// Uses only the current Where list, so conditions left by an earlier Items call decide
        /// which rows are targeted; order, group and aggregate settings are not copied.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return (base.Delete());
        }

        public List<Northwind.Entities.Tables.CustomerDemographics> Result
        { get { return _entities; } }


        /// <summary>
        /// Enum.GetName turns each member into its name, and that string is the column the base
        /// parameter lists receive, so member names must match the column names.
        /// </summary>
        public enum ColumnEnum
        {
      CustomerTypeID,
      CustomerDesc
        };

        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();


            /// <summary>
            /// Sends the function together with the column's name to the inner list that Items
            /// hands to the base handler.
            /// </summary>
            public void Add(FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
                       
            public void Add(ColumnEnum betweenColumn, OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(ConjunctionEnum conjunction, ColumnEnum betweenColumn, OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ConjunctionEnum conjunction, ColumnEnum column, OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Direction defaults to ascending when omitted.
            /// </summary>
            public void Add(ColumnEnum column, DirEnum direction = DirEnum.ASC)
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

    }

}
