/*
 * Gives typed access to Customers rows over the generic DataHandler: inserts, queries, updates and
 * deletes that take and return Customers entities. Query settings are gathered in the nested
 * Where, OrderBy, GroupBy and Aggregate builders. These are keyed by ColumnEnum members, which are
 * turned into column-name strings. Items hands those lists to the base handler, casts the untyped
 * rows back and keeps them as Result. The Items overloads with arguments rewrite the Where list,
 * and that list stays in place for later Items or Delete calls. Entities queued with AddToCache
 * are inserted in one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using sqlEnum;


namespace Northwind.Business.Tables
{
    public class Customers : DataHandler
    {
      
        public CustomWhereParameter Where { get; set; }
               
        public CustomOrderByParameter OrderBy { get; set; }
                
        public CustomGroupByParameter GroupBy { get; set; }
      
        public CustomAggregateParameter Aggregate { get; set; }
        
        /// <summary>
        /// Last list returned by Items, exposed unchanged through Result; it is empty until the
        /// first query.
        /// </summary>
        protected List<Northwind.Entities.Tables.Customers> _entities = new List<Northwind.Entities.Tables.Customers>();
        /// <summary>
        /// Queue filled by AddToCache and emptied by UpdateCache once its items have been added.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Customers()
        {
            _dataItem = new Northwind.Entities.Tables.Customers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();

        }

        public Customers(IDataHandler dataHandler)
            : base(dataHandler)
        {
            // Takes the transaction from the handler passed in, so this instance does its work
            // inside that transaction.
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.Customers();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Tables.Customers item)
        {
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Every queued entity is added between BeginTransaction and EndTransaction(true). The
            // queue is cleared only after that, so an exception from Add leaves all items queued,
            // including ones already added.
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                // The loop variable is IDataItem, which the Customers-typed Add overloads here do
                // not take, so the inherited Add is used.
                Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }

        public Northwind.Entities.Tables.Customers Add(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax)
        {
            // Builds an entity from the eleven values, passed in the same order to the entity
            // constructor, and returns the typed Add's result.
            return (Northwind.Entities.Tables.Customers)Add(new Northwind.Entities.Tables.Customers(CustomerID, CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax));
        }      

        public List<Northwind.Entities.Tables.Customers> Items()
        {
            // Calling Items through a DataHandler-typed variable reaches the base method; this
            // method has the same signature and is not an override, so calling it through this
            // would recurse.
            DataHandler dh = this;

            // Where.Add and the other builders write to inner lists held by each wrapper, so those
            // inner lists are what the base handler is given.
            dh.WhereParameter = Where.whereParameter;
            dh.OrderByParameter = OrderBy.orderByParameter;
            dh.GroupByParameter = GroupBy.groupByParameter;
            dh.AggregateParameter = Aggregate.aggregateParameter;
            
            // Cast throws InvalidCastException if a returned item is not a Customers entity; the
            // list is also stored for Result.
            _entities = dh.Items().Cast<Northwind.Entities.Tables.Customers>().ToList();
            return _entities;
        }

        public List<Northwind.Entities.Tables.Customers> Items(string CustomerID)
        {
                      
            // After the clear, the condition is added without a conjunction, so CustomerID = value
            // is the only filter. Unlike the eleven-argument overload, a null CustomerID is not
            // skipped here but passed on as the value.
            Where.whereParameter.Clear();
            if (Where.whereParameter.Count == 0)
            {
                Where.Add(ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
            }
            else
            {
                Where.Add(ConjunctionEnum.AND, ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
            }
            
            return (Items());
        }

        public List<Northwind.Entities.Tables.Customers> Items(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax)
        {
                      
            // Starts from an empty Where list, discarding conditions the caller set earlier. Each
            // non-null argument adds an equality test in parameter order. For example, City
            // "London" and Country "UK" with all else null gives City = London AND Country = UK.
            // If every argument is null, Items runs with no conditions.
            Where.whereParameter.Clear();
               if (CustomerID != null)
               {
                // The first non-null column becomes the opening condition with no conjunction;
                // each later column sees a non-zero Count and is joined with AND.
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
                }
               }
               if (CompanyName != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CompanyName, OperandEnum.Equal, CompanyName);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.CompanyName, OperandEnum.Equal, CompanyName);
                }
               }
               if (ContactName != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ContactName, OperandEnum.Equal, ContactName);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.ContactName, OperandEnum.Equal, ContactName);
                }
               }
               if (ContactTitle != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ContactTitle, OperandEnum.Equal, ContactTitle);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.ContactTitle, OperandEnum.Equal, ContactTitle);
                }
               }
               if (Address != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Address, OperandEnum.Equal, Address);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Address, OperandEnum.Equal, Address);
                }
               }
               if (City != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.City, OperandEnum.Equal, City);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.City, OperandEnum.Equal, City);
                }
               }
               if (Region != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Region, OperandEnum.Equal, Region);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Region, OperandEnum.Equal, Region);
                }
               }
               if (PostalCode != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.PostalCode, OperandEnum.Equal, PostalCode);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.PostalCode, OperandEnum.Equal, PostalCode);
                }
               }
               if (Country != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Country, OperandEnum.Equal, Country);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Country, OperandEnum.Equal, Country);
                }
               }
               if (Phone != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Phone, OperandEnum.Equal, Phone);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Phone, OperandEnum.Equal, Phone);
                }
               }
               if (Fax != null)
               {
                if (Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Fax, OperandEnum.Equal, Fax);
                }
                else
                {
                    Where.Add(ConjunctionEnum.AND, ColumnEnum.Fax, OperandEnum.Equal, Fax);
                }
               }
            
            return (Items());
        }


        public Northwind.Entities.Tables.Customers Add(Northwind.Entities.Tables.Customers item)
        {
            // Returns the base result cast to Customers; the cast throws if the base hands back
            // another type.
            return (Northwind.Entities.Tables.Customers)base.Add(item);
        }

        public long Update(Northwind.Entities.Tables.Customers item)
        {
            return (base.Update(item));
        }

        public long Delete(Northwind.Entities.Tables.Customers item)
        {
            // Deleting a given entity goes to DeleteItem, whereas the argument-free Delete below
            // targets rows through the Where list.
            return (base.DeleteItem(item));
        }

        public long Delete()
        {
            // Only the Where list is copied across, so any conditions remaining from an earlier
            // Items call decide which rows the base Delete targets.
            base.WhereParameter = this.Where.whereParameter;
            return (base.Delete());
        }

        public List<Northwind.Entities.Tables.Customers> Result
        { get { return _entities; } }


        /// <summary>
        /// Member names are sent as column names through Enum.GetName, so each one must match a
        /// Customers column.
        /// </summary>
        public enum ColumnEnum
        {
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
      Fax
        };

        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();


            public void Add(FunctionEnum functionEnum, ColumnEnum column)
            {
                // Sends the function with the column's name to the inner aggregate list that Items
                // passes on.
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
                       
            public void Add(ColumnEnum betweenColumn, OperandEnum operand, object valueFrom, object valueTo)
            {
                // Passes the column name with the from and to values, and no conjunction.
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

            /// <summary>
            /// Conjunction form, used by the Items overloads for every condition after the first.
            /// </summary>
            public void Add(ConjunctionEnum conjunction, ColumnEnum column, OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            public void Add(ColumnEnum column, DirEnum direction = DirEnum.ASC)
            {
                // Ascending unless a direction is given.
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);

            }
           
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                // Appends the column name to the inner group-by list that Items reads.
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));

            }

            
        }

    }

}
