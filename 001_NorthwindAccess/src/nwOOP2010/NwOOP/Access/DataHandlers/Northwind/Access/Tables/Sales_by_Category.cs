/*
 * Exposes the base DataHandler for sales-by-category rows: category id, category name, product
 * name and product sales. Queries are assembled through four nested builders that map ColumnEnum
 * members to column-name strings and keep the clauses in inner parameter objects. Items() pushes
 * those inner objects onto the base, runs its query, casts the rows and caches them for Result.
 * Writes go through Add, Update and Delete directly, or through the AddToCache and UpdateCache
 * queue, which adds everything in one transaction. The filtered Items overload rewrites Where,
 * which Delete() then also uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

using sqlEnum;

namespace Northwind.Business.Tables
{
    public class Sales_by_Category: DataHandler
    {
        /// <summary>
        /// Set by both constructors. If a caller assigns null through the setter, Items and Delete
        /// throw NullReferenceException on reading whereParameter.
        /// </summary>
        private CustomWhereParameter _whereParameter;

        public CustomWhereParameter Where
        {
            get { return _whereParameter; }
            set { _whereParameter = value; }
        }

        private CustomOrderByParameter _orderByParameter;

        public CustomOrderByParameter OrderBy
        {
            get { return _orderByParameter; }
            set { _orderByParameter = value; }
        }

        private CustomGroupByParameter _groupByParameter;

        public CustomGroupByParameter GroupBy
        {
            get { return _groupByParameter; }
            set { _groupByParameter = value; }
        }

        private CustomAggregateParameter _aggregateParameter;

        public CustomAggregateParameter Aggregate
        {
            get { return _aggregateParameter; }
            set { _aggregateParameter = value; }
        }

        /// <summary>
        /// Replaced on every Items() call. It is empty until the first query, and Result returns it
        /// as is.
        /// </summary>
        protected List<Entities.Relations.Sales_by_Category> _entities = new List<Entities.Relations.Sales_by_Category>();

        /// <summary>
        /// Rows waiting for UpdateCache. AddToCache fills the list and only UpdateCache empties it.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Sales_by_Category(): base()
        {
            _dataItem   = new Northwind.Entities.Relations.Sales_by_Category();
            
            Where       = new CustomWhereParameter();
            OrderBy     = new CustomOrderByParameter();
            GroupBy     = new CustomGroupByParameter();
            Aggregate   = new CustomAggregateParameter();
        }

        public Sales_by_Category(IDataHandler dataHandler): base(dataHandler)
        {
            // The handler passed in supplies the transaction, which is stored in _transaction
            // before the entity and builders are created.
            _transaction    = dataHandler.GetTransaction();
            
            _dataItem       = new Northwind.Entities.Relations.Sales_by_Category();

            Where           = new CustomWhereParameter();
            OrderBy         = new CustomOrderByParameter();
            GroupBy         = new CustomGroupByParameter();
            Aggregate       = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Relations.Sales_by_Category item)
        {
            // Duplicates are not filtered out, so the same item queued twice is added twice.
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Wraps every queued add in one BeginTransaction and EndTransaction(true) pair, in
            // queue order. An empty queue still opens and ends a transaction.
            BeginTransaction();

            foreach(IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }

            EndTransaction(true);

            // Runs only after EndTransaction returns. An exception from base.Add skips both the
            // end call and this Clear, so the queued items remain.
            _cacheItemList.Clear();
        }


        public Northwind.Entities.Relations.Sales_by_Category Add(System.Int32 CategoryID, System.String CategoryName, System.String ProductName, System.Decimal ProductSales)
        {
            // Creates the entity from the four values and casts what base.Add returns. A non-null
            // result of another type throws InvalidCastException.
            return (Northwind.Entities.Relations.Sales_by_Category) base.Add(new Northwind.Entities.Relations.Sales_by_Category(CategoryID, CategoryName, ProductName, ProductSales));
        }


        public List<Northwind.Entities.Relations.Sales_by_Category> Items()
        {
            DataHandler handler = this;
            
            // Copies the inner objects of all four builders onto the base, so clauses added
            // earlier to any of them apply to this query.
            handler.WhereParameter      = Where.whereParameter;
            handler.OrderByParameter    = OrderBy.orderByParameter;
            handler.GroupByParameter    = GroupBy.groupByParameter;
            handler.AggregateParameter  = Aggregate.aggregateParameter;

            // Each returned element must be this row type, or Cast throws InvalidCastException
            // while ToList runs.
            _entities                   = handler.Items().Cast<Northwind.Entities.Relations.Sales_by_Category>().ToList();

            return _entities;
        }


        public List<Northwind.Entities.Relations.Sales_by_Category> Items(System.Int32? CategoryID, System.String CategoryName, System.String ProductName, System.Decimal? ProductSales)
        {
            // Any conditions set on Where before this call are lost, because the arguments alone
            // decide the filter.
            Where.whereParameter.Clear();
            // Each non-null argument adds one Equal condition. The first one has no conjunction,
            // and every later one is joined with AND. For example, CategoryID 1 and ProductName
            // "Chai", with the others null, give CategoryID Equal 1, then AND ProductName Equal
            // "Chai".
            if (CategoryID.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                }
            }
            // Strings are skipped only when null; an empty string still becomes an Equal
            // condition.
            if (CategoryName != null)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                }
            }
            if (ProductName != null)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                }
            }
            if (ProductSales.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                }
            }

            // Calling Items() with every argument null runs the query with an empty condition
            // list.
            return Items();
        }

        public Northwind.Entities.Relations.Sales_by_Category Add(Northwind.Entities.Relations.Sales_by_Category item)
        {
            return (Northwind.Entities.Relations.Sales_by_Category) base.Add(item);
        }

        public long Update(Northwind.Entities.Relations.Sales_by_Category item)
        {
            return base.Update(item);
        }

        public long Delete(Northwind.Entities.Relations.Sales_by_Category item)
        {
            // Deletes this single row through DeleteItem, not through the Where conditions.
            return DeleteItem(item);
        }

        public long Delete()
        {
            // The conditions in Where decide what is deleted, including any left there by the
            // filtered Items overload.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// The member names are passed as column names through Enum.GetName, so a renamed member
        /// sends a different column name to the base.
        /// </summary>
        public enum ColumnEnum
        {
            CategoryID,
            CategoryName,
            ProductName,
            ProductSales        
        }

        public List<Northwind.Entities.Relations.Sales_by_Category> Result
        {
            get
            {
                return _entities;
            }
        }

        public class CustomAggregateParameter:AggregateParameter
        {
            /// <summary>
            /// This inner instance, not the wrapper, is assigned to the base's AggregateParameter
            /// in Items().
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public class CustomWhereParameter:WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range form: sends the column name and the two bounds to the inner parameter's range
            /// Add.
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
            /// Range form with a conjunction joining it to the conditions already added.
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
        
        public class CustomOrderByParameter:OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();


            /// <summary>
            /// Sorting defaults to ascending.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

        }
        
        public class CustomGroupByParameter:GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
