/*
 * Wraps the shared DataHandler base for the Employee_Territories table with typed query building
 * and typed insert, update and delete calls. Callers add conditions, sort, grouping and aggregates
 * through the Where, OrderBy, GroupBy and Aggregate properties. Each of these stores entries in an
 * inner base-type parameter, keyed by the column's enum name. Items() hands those inner parameters
 * to the base handler, runs its query, casts the rows and keeps them for Result. Inserts can be
 * queued with AddToCache and written together by UpdateCache, and Delete() reuses the current
 * Where conditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Tables.dbo
{
    public class Employee_Territories : DataHandler
    {
        #region Internal Structures

        /// <summary>
        /// Enum.GetName turns each member name into the column name string, so member names must
        /// match the columns exactly; for example ColumnEnum.TerritoryID becomes "TerritoryID".
        /// </summary>
        public enum ColumnEnum
        {
            EmployeeID,TerritoryID,Test_Field
        }


        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }


        /// <summary>
        /// Each wrapper derives from a base parameter type but writes into its own inner instance,
        /// and only that inner instance is passed to the base handler, by Items() and Delete().
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Between form: passes the column name with the lower and upper bounds to the inner
            /// parameter's three-value overload.
            /// </summary>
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

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        #endregion

        /// <summary>
        /// Holds the list from the latest Items() call and is what Result returns; it starts empty,
        /// so Result is an empty list before any query.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Employee_Territories> _entities = new List<Northwind.Entities.Tables.dbo.Employee_Territories>();
        /// <summary>
        /// Entities queued by AddToCache that have not yet been written; UpdateCache empties it
        /// after writing them.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Employee_Territories()
        {
            _dataItem = new Northwind.Entities.Tables.dbo.Employee_Territories();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Takes the other handler's transaction, so work through this instance joins it; the
        /// parameterless constructor does not assign _transaction.
        /// </summary>
        public Employee_Territories(IDataHandler dataHandler)
            : base(dataHandler)
        {
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Employee_Territories();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Tables.dbo.Employee_Territories item)
        {
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// Writes each queued entity with base.Add between BeginTransaction and
        /// EndTransaction(true), then empties the queue. If an Add throws, EndTransaction and Clear
        /// are not reached, and the queued items stay in the list.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();

            using (List<IDataItem>.Enumerator enumerator = _cacheItemList.GetEnumerator())
                while (enumerator.MoveNext())
                {
                    IDataItem cacheItem = enumerator.Current;
                    base.Add(cacheItem);
                }
            this.EndTransaction(true);
            this._cacheItemList.Clear();
        }


        /// <summary>
        /// Wraps the three values in a new entity, inserts it through base.Add and casts the
        /// returned item back to the entity type.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Employee_Territories Add(int EmployeeID, string TerritoryID, string Test_Field)
        {
            return (Northwind.Entities.Tables.dbo.Employee_Territories)base.Add(new Northwind.Entities.Tables.dbo.Employee_Territories(EmployeeID, TerritoryID, Test_Field));
        }

        public List<Northwind.Entities.Tables.dbo.Employee_Territories> Items()
        {
            // Calling through a DataHandler-typed reference runs the base class's Items, not this
            // method, which hides it. The four inner parameters are installed first, so the query
            // sees the current conditions, sort, grouping and aggregates.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = this.Where.whereParameter;
            dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
            dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
            dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if the base returns an item of another type.
            this._entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Employee_Territories>().ToList();
            return this._entities;
        }

        /// <summary>
        /// Replaces any conditions set through Where with EmployeeID = value and TerritoryID =
        /// value; the OrderBy, GroupBy and Aggregate settings are kept. After Clear the first Count
        /// check finds zero, so EmployeeID goes in without a conjunction.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employee_Territories> Items(int EmployeeID, string TerritoryID)
        {
            this.Where.whereParameter.Clear();
            if (this.Where.whereParameter.Count == 0)
            {
                this.Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }
            else
            {
                this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }
            if (this.Where.whereParameter.Count == 0)
            {
                this.Where.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
            }
            else
            {
                this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
            }
            return this.Items();
        }

        /// <summary>
        /// Adds an equality condition for each argument that is not null. A null argument adds
        /// nothing, while an empty string is not null and so filters for empty text. For example,
        /// Items(null, "X", null) skips EmployeeID, so TerritoryID is added with no conjunction
        /// because Count is still zero. With every argument null, Items() runs with no conditions.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employee_Territories> Items(int? EmployeeID, string TerritoryID, string Test_Field)
        {
            this.Where.whereParameter.Clear();
            if (EmployeeID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    // A non-null int? is boxed as a plain int.
                    this.Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
            if (TerritoryID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
                }
            }
            if (Test_Field != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Test_Field, sqlEnum.OperandEnum.Equal, Test_Field);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Test_Field, sqlEnum.OperandEnum.Equal, Test_Field);
                }
            }
            return this.Items();
        }

        public Northwind.Entities.Tables.dbo.Employee_Territories Add(Northwind.Entities.Tables.dbo.Employee_Territories item)
        {
            return (Northwind.Entities.Tables.dbo.Employee_Territories)base.Add(item);
        }


        public long Update(Northwind.Entities.Tables.dbo.Employee_Territories item)
        {
            return base.Update(item);
        }

        public long Delete(Northwind.Entities.Tables.dbo.Employee_Territories item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes by whatever Where holds right now, including conditions left by an earlier
        /// filtered Items call, because those overloads write into the same inner parameter.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// Returns the same list instance that the last Items call stored, not a copy.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employee_Territories> Result
        {
            get
            {
                return this._entities;
            }
        }

    }
}
