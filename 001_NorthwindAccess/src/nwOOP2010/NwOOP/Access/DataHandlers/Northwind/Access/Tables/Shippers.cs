/*
 * Typed front end over the base DataHandler for shipper rows with ShipperID, CompanyName and
 * Phone. Nested builders translate ColumnEnum members into column-name strings and hold the
 * clauses in inner parameter objects. Items() moves those inner objects onto the base before
 * running its query, and stores the cast rows in _entities for Result. Single rows are written
 * through Add, Update and Delete, and queued rows are written in one transaction by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

using sqlEnum;

namespace Northwind.Business.Tables
{
    public class Shippers: DataHandler
    {
        /// <summary>
        /// Filled by both constructors. A null assigned through the setter makes Items throw
        /// NullReferenceException when it reads whereParameter.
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
        /// Result of the latest Items() call. It is an empty list until the first query.
        /// </summary>
        protected List<Entities.Tables.Shippers> _entities = new List<Entities.Tables.Shippers>();

        /// <summary>
        /// Queue that AddToCache fills and UpdateCache drains.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Shippers(): base()
        {
            _dataItem   = new Northwind.Entities.Tables.Shippers();
            
            Where       = new CustomWhereParameter();
            OrderBy     = new CustomOrderByParameter();
            GroupBy     = new CustomGroupByParameter();
            Aggregate     = new CustomAggregateParameter();
        }

        public Shippers(IDataHandler dataHandler): base(dataHandler)
        {
            // Stores the transaction from the given handler's GetTransaction in the base's
            // _transaction field.
            _transaction    = dataHandler.GetTransaction();
            
            _dataItem       = new Northwind.Entities.Tables.Shippers();

            Where           = new CustomWhereParameter();
            OrderBy         = new CustomOrderByParameter();
            GroupBy         = new CustomGroupByParameter();
            Aggregate         = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Tables.Shippers item)
        {
            // Appends without checking for duplicates.
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Queued shippers are added in queue order between one BeginTransaction and one
            // EndTransaction(true).
            BeginTransaction();

            foreach(IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }

            EndTransaction(true);

            // Clear runs only after EndTransaction; if base.Add throws, the whole queue stays for
            // the next attempt.
            _cacheItemList.Clear();
        }


        public Northwind.Entities.Tables.Shippers Add(System.Int32 ShipperID, System.String CompanyName, System.String Phone)
        {
            // Creates the shipper entity from the three values and casts the IDataItem that
            // base.Add returns. A result of another type throws InvalidCastException.
            return (Northwind.Entities.Tables.Shippers) base.Add(new Northwind.Entities.Tables.Shippers(ShipperID, CompanyName, Phone));
        }


        public List<Northwind.Entities.Tables.Shippers> Items()
        {
            DataHandler handler = this;
            
            // Hands the base the inner parameter objects, so clauses remain in effect for later
            // queries until removed.
            handler.WhereParameter      = Where.whereParameter;
            handler.OrderByParameter    = OrderBy.orderByParameter;
            handler.GroupByParameter    = GroupBy.groupByParameter;
            handler.AggregateParameter  = Aggregate.aggregateParameter;

            // Overwrites _entities. An element of another type makes Cast throw
            // InvalidCastException.
            _entities                   = handler.Items().Cast<Northwind.Entities.Tables.Shippers>().ToList();

            return _entities;
        }


        public List<Northwind.Entities.Tables.Shippers> Items(System.Int32? ShipperID, System.String CompanyName, System.String Phone)
        {
            // Any earlier Where conditions are removed, so only the arguments filter this query.
            Where.whereParameter.Clear();
            // Null arguments are skipped. The first condition has no conjunction, and later ones
            // are joined with AND. For example, ShipperID null, CompanyName "Speedy" and Phone
            // "555" give CompanyName Equal "Speedy", then AND Phone Equal "555".
            if (ShipperID.HasValue)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
                }
            }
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
            // An empty string is not null, so it still adds a Phone Equal condition.
            if (Phone != null)
            {
                if(Where.whereParameter.Count == 0)
                {
                    Where.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
            }

            return Items();
        }

        public Northwind.Entities.Tables.Shippers Add(Northwind.Entities.Tables.Shippers item)
        {
            return (Northwind.Entities.Tables.Shippers) base.Add(item);
        }

        public long Update(Northwind.Entities.Tables.Shippers item)
        {
            return base.Update(item);
        }

        public long Delete(Northwind.Entities.Tables.Shippers item)
        {
            // Removes this one row through DeleteItem.
            return DeleteItem(item);
        }

        public long Delete()
        {
            // Calls base.Delete without first copying Where.whereParameter into
            // base.WhereParameter, as Items() does.
            return base.Delete();
        }

        /// <summary>
        /// Enum.GetName turns each member's name into the column name sent to the base.
        /// </summary>
        public enum ColumnEnum
        {
            ShipperID,
            CompanyName,
            Phone        
        }

        public List<Northwind.Entities.Tables.Shippers> Result
        {
            get
            {
                return _entities;
            }
        }

        public class CustomAggregateParameter:AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();

            public void Add(FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public class CustomWhereParameter:WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                // Range form: passes the column name and both bounds to the inner parameter's
                // range Add.
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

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
            /// The direction defaults to ascending.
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
