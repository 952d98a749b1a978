/*
 * Wraps the base DataHandler for sales-total rows with sale amount, order id, company name and
 * shipped date, so callers name columns by ColumnEnum members instead of strings. Callers fill the
 * Where, OrderBy, GroupBy and Aggregate builders. Each builder turns a member into its name and
 * stores the clause in an inner parameter object. Items() copies those inner objects onto the base
 * handler, runs the base query and keeps the cast rows in _entities for Result. Rows are written
 * one at a time through Add, Update and Delete, or queued with AddToCache and written together by
 * UpdateCache. The filtered Items overload and Delete() share the one Where builder, so conditions
 * left by one are seen by the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

using sqlEnum;

namespace Northwind.Business.Tables
{
    public class Sales_Totals_by_Amount: DataHandler
    {
        /// <summary>
        /// Both constructors fill this field, so it is null only if a caller assigns null through
        /// the setter; Items and Delete would then throw NullReferenceException when they read
        /// whereParameter.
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
        /// Holds the rows from the latest Items() call. It starts as an empty list, so Result
        /// returns an empty list before any query runs.
        /// </summary>
        protected List<Entities.Relations.Sales_Totals_by_Amount> _entities = new List<Entities.Relations.Sales_Totals_by_Amount>();

        /// <summary>
        /// Holds items queued by AddToCache; none of them reaches the base until UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Sales_Totals_by_Amount(): base()
        {
            // Gives the base's _dataItem field a fresh, empty entity of this row type.
            _dataItem   = new Northwind.Entities.Relations.Sales_Totals_by_Amount();
            
            Where       = new CustomWhereParameter();
            OrderBy     = new CustomOrderByParameter();
            GroupBy     = new CustomGroupByParameter();
            Aggregate   = new CustomAggregateParameter();
        }

        public Sales_Totals_by_Amount(IDataHandler dataHandler): base(dataHandler)
        {
            // Stores the transaction returned by the given handler's GetTransaction in the base's
            // _transaction field.
            _transaction    = dataHandler.GetTransaction();
            
            _dataItem       = new Northwind.Entities.Relations.Sales_Totals_by_Amount();

            Where           = new CustomWhereParameter();
            OrderBy         = new CustomOrderByParameter();
            GroupBy         = new CustomGroupByParameter();
            Aggregate         = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
            // Only appends, so duplicates are kept and UpdateCache adds each copy again.
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // All queued rows are added between one BeginTransaction and one EndTransaction(true),
            // in the order they were queued.
            BeginTransaction();

            foreach(IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }

            EndTransaction(true);

            // Clearing after the end call means a second UpdateCache adds nothing. If any base.Add
            // throws, neither EndTransaction nor Clear runs, and the queue keeps all its items.
            _cacheItemList.Clear();
        }


        public Northwind.Entities.Relations.Sales_Totals_by_Amount Add(System.Decimal SaleAmount, System.Int32 OrderID, System.String CompanyName, System.DateTime ShippedDate)
        {
            // Builds the entity from the four values and casts the IDataItem returned by base.Add
            // back to the row type. A returned object of another type makes the cast throw
            // InvalidCastException.
            return (Northwind.Entities.Relations.Sales_Totals_by_Amount) base.Add(new Northwind.Entities.Relations.Sales_Totals_by_Amount(SaleAmount, OrderID, CompanyName, ShippedDate));
        }


        public List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Items()
        {
            DataHandler handler = this;
            
            // The base receives the inner parameter objects, not the Custom wrappers. Their
            // clauses stay in place for every later call, and only the filtered overload clears
            // Where.
            handler.WhereParameter      = Where.whereParameter;
            handler.OrderByParameter    = OrderBy.orderByParameter;
            handler.GroupByParameter    = GroupBy.groupByParameter;
            handler.AggregateParameter  = Aggregate.aggregateParameter;

            // Cast throws InvalidCastException on any element of another type. The new list
            // replaces _entities, so Result reflects this call.
            _entities                   = handler.Items().Cast<Northwind.Entities.Relations.Sales_Totals_by_Amount>().ToList();

            return _entities;
        }


        public List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Items(System.Decimal? SaleAmount, System.Int32? OrderID, System.String CompanyName, System.DateTime? ShippedDate)
        {
            // Clearing first discards any conditions the caller set through Where, so this
            // overload filters only on its own arguments.
            Where.whereParameter.Clear();
            // A null argument adds no condition for that column. The first condition added has no
            // conjunction, and each later one is joined with AND. For example, SaleAmount null,
            // OrderID 10248, CompanyName "A" and ShippedDate null give OrderID Equal 10248, then
            // AND CompanyName Equal "A". With all four null, the list stays empty.
            if (SaleAmount.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount);
                }
            }
            if (OrderID.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }
            // The string is tested against null instead of HasValue, so an empty string still adds
            // an Equal condition.
            if (CompanyName != null)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
            if (ShippedDate.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }

            // Uses the shared query path, so any OrderBy, GroupBy and Aggregate clauses still
            // apply.
            return Items();
        }

        public Northwind.Entities.Relations.Sales_Totals_by_Amount Add(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
            return (Northwind.Entities.Relations.Sales_Totals_by_Amount) base.Add(item);
        }

        public long Update(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
            return base.Update(item);
        }

        public long Delete(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
            // Removes the given row through the base DeleteItem, without using the Where
            // conditions.
            return DeleteItem(item);
        }

        public long Delete()
        {
            // Deletes by whatever Where holds, including conditions left by the last filtered
            // Items call.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// Enum.GetName passes the text of each member's name on as the column name, so renaming a
        /// member changes the column sent to the base.
        /// </summary>
        public enum ColumnEnum
        {
            SaleAmount,
            OrderID,
            CompanyName,
            ShippedDate        
        }

        public List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Result
        {
            get
            {
                return _entities;
            }
        }

        public class CustomAggregateParameter:AggregateParameter
        {
            /// <summary>
            /// Items() hands this inner object to the base; the state the wrapper inherits is never
            /// read there.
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
            /// Range form: passes the column name with valueFrom and valueTo to the inner
            /// parameter's range Add.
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
            /// Same range form, joined to earlier conditions by the given conjunction.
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
            /// Direction is ascending when the caller omits it.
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
