/*
 * Gives typed access to the Employees table on top of the shared DataHandler base. Query settings
 * are built through the Where, OrderBy, GroupBy and Aggregate wrappers. These turn ColumnEnum
 * members into column name strings and store them in inner parameter objects. Items() installs
 * those objects on the base handler, runs the query and keeps the typed rows for Result. The
 * filtered Items overloads clear and rebuild the Where conditions before querying, so any
 * conditions the caller built by hand are lost when they run. Inserts can be made directly or
 * queued with AddToCache and written together by UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Tables.dbo
{
    public class Employees : DataHandler
    {
        #region Internal Structures

        /// <summary>
        /// Each member's name is used verbatim as the column name sent to the base handler, so
        /// renaming a member changes the column it targets; ColumnEnum.HireDate yields "HireDate".
        /// </summary>
        public enum ColumnEnum
        {
            EmployeeID,LastName,FirstName,Title,TitleOfCourtesy,BirthDate,HireDate,Address,City,Region,PostalCode,Country,HomePhone,Extension,Photo,Notes,ReportsTo,PhotoPath
        }


        public CustomWhereParameter Where { get; set; }
        public CustomOrderByParameter OrderBy { get; set; }
        public CustomGroupByParameter GroupBy { get; set; }
        public CustomAggregateParameter Aggregate { get; set; }


        /// <summary>
        /// Items() reads only the inner aggregateParameter; the wrapper object, though it is itself
        /// an AggregateParameter, is not handed to the base handler anywhere in this class.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        /// <summary>
        /// Offers four Add overloads, a plain comparison or a between range, each with or without a
        /// leading conjunction. The range forms pass the column name with valueFrom and valueTo to
        /// the inner parameter's range overload.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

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

            /// <summary>
            /// The filtered Items overloads use this form for every condition after the first,
            /// passing AND as the conjunction.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// Direction is ascending unless given; the column is stored by its enum name in the
            /// inner orderByParameter, which Items() passes on.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            /// <summary>
            /// Group-by columns are stored by name in the inner groupByParameter, which Items()
            /// installs on the base handler before querying.
            /// </summary>
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        #endregion

        /// <summary>
        /// Replaced on each Items() call with the newly cast list; Result hands out this same list.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Employees> _entities = new List<Northwind.Entities.Tables.dbo.Employees>();
        /// <summary>
        /// Queue of entities waiting for UpdateCache; AddToCache only appends to it, and nothing
        /// reaches the database until UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        public Employees()
        {
            _dataItem = new Northwind.Entities.Tables.dbo.Employees();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Reuses the given handler's transaction so that reads and writes here join it; the
        /// parameterless constructor leaves _transaction as the base sets it.
        /// </summary>
        public Employees(IDataHandler dataHandler)
            : base(dataHandler)
        {
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Employees();
            this.Where = new CustomWhereParameter();
            this.OrderBy = new CustomOrderByParameter();
            this.GroupBy = new CustomGroupByParameter();
            this.Aggregate = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Tables.dbo.Employees item)
        {
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// Flushes the queue in one transaction: BeginTransaction, base.Add for each queued entity
        /// in insertion order, EndTransaction(true), then Clear. An exception from any Add skips
        /// both EndTransaction and Clear, so a later call would try the whole queue again.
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
        /// Takes no EmployeeID, so the new entity is built without one. ReportsTo is a non-nullable
        /// int here, so a value must always be supplied. The item that base.Add returns is cast
        /// back to Employees.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Employees Add(string LastName, string FirstName, string Title, string TitleOfCourtesy, DateTime BirthDate, DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, int ReportsTo, string PhotoPath)
        {
            return (Northwind.Entities.Tables.dbo.Employees)base.Add(new Northwind.Entities.Tables.dbo.Employees(LastName, FirstName, Title, TitleOfCourtesy, BirthDate, HireDate, Address, City, Region, PostalCode, Country, HomePhone, Extension, Photo, Notes, ReportsTo, PhotoPath));
        }

        public List<Northwind.Entities.Tables.dbo.Employees> Items()
        {
            // Upcasting to DataHandler makes dataHandler.Items() call the base method rather than
            // recurse into this one.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = this.Where.whereParameter;
            dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
            dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
            dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;
            // The cast list is stored before it is returned, so Result matches this return value
            // until the next query.
            this._entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Employees>().ToList();
            return this._entities;
        }

        /// <summary>
        /// Looks up by EmployeeID alone: Clear drops earlier conditions, so the Count check finds
        /// zero and the single condition goes in without a conjunction.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employees> Items(int EmployeeID)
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
            return this.Items();
        }

        /// <summary>
        /// Each non-null argument adds an equality condition, in parameter order, with the first
        /// having no conjunction and the rest using AND. Photo has no parameter, so it cannot be
        /// filtered here. Example: City "London", Country "UK" and everything else null builds City
        /// = "London", then, once Count is nonzero, AND Country = "UK". Empty strings are not null
        /// and still add a condition.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employees> Items(int? EmployeeID, string LastName, string FirstName, string Title, string TitleOfCourtesy, DateTime? BirthDate, DateTime? HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, string Notes, int? ReportsTo, string PhotoPath)
        {
            this.Where.whereParameter.Clear();
            if (EmployeeID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
            if (LastName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
                }
            }
            if (FirstName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
                }
            }
            if (Title != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
                }
            }
            if (TitleOfCourtesy != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
            }
            // A non-null DateTime? boxes to a plain DateTime, so the base receives the same boxed
            // type it would get from a DateTime value.
            if (BirthDate != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
                }
            }
            if (HireDate != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
                }
            }
            if (Address != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
            }
            if (City != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
            }
            if (Region != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
            }
            if (PostalCode != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }
            if (Country != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
            }
            if (HomePhone != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
                }
            }
            if (Extension != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
                }
            }
            if (Notes != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
                }
            }
            // A null ReportsTo means no filter on that column, so this overload cannot select rows
            // where ReportsTo is null.
            if (ReportsTo != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
                }
            }
            // PhotoPath is the last check; each block above adds one condition or none, so the
            // conditions appear in the same order as the parameters.
            if (PhotoPath != null)
            {
                if (this.Where.whereParameter.Count == 0)
                {
                    this.Where.Add(ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
                }
                else
                {
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
                }
            }
            // The built conditions, together with the current OrderBy, GroupBy and Aggregate
            // settings, run through Items().
            return this.Items();
        }

        /// <summary>
        /// Inserts a ready-made entity and returns the item from base.Add, cast to Employees.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Employees Add(Northwind.Entities.Tables.dbo.Employees item)
        {
            return (Northwind.Entities.Tables.dbo.Employees)base.Add(item);
        }


        /// <summary>
        /// Passes the entity to base.Update and returns its long result unchanged.
        /// </summary>
        public long Update(Northwind.Entities.Tables.dbo.Employees item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Removes the given entity through the base DeleteItem, not through the Where conditions.
        /// </summary>
        public long Delete(Northwind.Entities.Tables.dbo.Employees item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Installs only the Where conditions; OrderBy, GroupBy and Aggregate play no part.
        /// Conditions left by an earlier filtered Items call still apply here.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        /// <summary>
        /// Returns the list stored by the most recent Items call, or the initial empty list if none
        /// has run.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Employees> Result
        {
            get
            {
                return this._entities;
            }
        }

    }
}
