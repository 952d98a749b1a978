/*
 * Provides query and insert access to employee rows through RelationsDataHandler, with a column
 * enum that covers eighteen employee columns. Nested wrapper classes turn ColumnEnum values into
 * column-name strings and collect them in inner base-type lists. Items() gives those inner lists
 * to the base handler, runs its query, casts each returned item to the Employees entity and caches
 * the list for Result. The Items overloads, one taking a key and one taking any mix of nullable
 * column values, rebuild only the where list, so ordering, grouping and aggregate settings carry
 * over between calls. Inserts go through base.Add directly or are batched with AddToCache and
 * UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities;
using Northwind.Entities.Relations;
using Northwind.Entities.Relations.dbo;
using Northwind.Entities.Tables.dbo;

namespace Northwind.Business.Relations.dbo
{
    /// <summary>
    /// Query settings persist on an instance, so reusing one for unrelated queries carries earlier
    /// order, group and aggregate entries over unless those wrappers are replaced.
    /// </summary>
    public class Employees : RelationsDataHandler
    {
        #region: Generic part :

        #region: Custom query parameters :
        /// <summary>[dbo.Employees] :
        /// Enum for describing columns. It helps to specify column names in expressions
        ///</summary>
        public enum ColumnEnum
        {
            /// <summary>[EmployeeID] Type:INT, Nullable:False</summary>
            EmployeeID,
            /// <summary>[LastName] Type:NVARCHAR, Nullable:False</summary>
            LastName,
            /// <summary>[FirstName] Type:NVARCHAR, Nullable:False</summary>
            FirstName,
            /// <summary>[Title] Type:NVARCHAR, Nullable:True</summary>
            Title,
            /// <summary>[TitleOfCourtesy] Type:NVARCHAR, Nullable:True</summary>
            TitleOfCourtesy,
            /// <summary>[BirthDate] Type:DATETIME, Nullable:True</summary>
            BirthDate,
            /// <summary>[HireDate] Type:DATETIME, Nullable:True</summary>
            HireDate,
            /// <summary>[Address] Type:VARCHAR, Nullable:True</summary>
            Address,
            /// <summary>[City] Type:VARCHAR, Nullable:True</summary>
            City,
            /// <summary>[Region] Type:VARCHAR, Nullable:True</summary>
            Region,
            /// <summary>[PostalCode] Type:VARCHAR, Nullable:True</summary>
            PostalCode,
            /// <summary>[Country] Type:VARCHAR, Nullable:True</summary>
            Country,
            /// <summary>[HomePhone] Type:VARCHAR, Nullable:True</summary>
            HomePhone,
            /// <summary>[Extension] Type:VARCHAR, Nullable:True</summary>
            Extension,
            /// <summary>[Photo] Type:IMAGE, Nullable:True</summary>
            Photo,
            /// <summary>[Notes] Type:NTEXT, Nullable:True</summary>
            Notes,
            /// <summary>[ReportsTo] Type:INT, Nullable:True</summary>
            ReportsTo,
            /// <summary>[PhotoPath] Type:NVARCHAR, Nullable:True</summary>
            PhotoPath,
        }


        /// <summary> [dbo.Employees] : Custom Aggregate parameters list class</summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// The column is passed on as its enum member name, so ColumnEnum.ReportsTo reaches the
            /// inner list as "ReportsTo". A value cast from an integer outside the enum gives
            /// Enum.GetName a null result, and that null is what gets stored.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum,
                            ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            /// <summary>
            /// This inner instance, not the wrapper itself, is what Items() gives to the base
            /// handler.
            /// </summary>
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        /// <summary>[dbo.Employees] : Custom Where parameters list class</summary>
        public class CustomWhereParameter : WhereParameter
        {
            #region | Non-conjuctive methods |

            /// <summary>
            /// Range clause on one column with both bounds, for example HireDate between two
            /// DateTime values. It has no conjunction, so it suits the first clause.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Plain single-value clause without a conjunction; the Items overloads call it only
            /// while the inner list is empty.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            #region | Conjunctive methods |

            /// <summary>
            /// Range clause joined to the preceding clauses by the given conjunction.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// The Items overloads use this with AND for every clause after the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            /// <summary>
            /// The Items overloads clear and fill this list directly; Items() passes it to the
            /// base.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>[dbo.Employees] : Custom OrderBy parameters list class</summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Omitting the direction records the column with DirEnum.ASC; for example,
            /// Add(ColumnEnum.LastName) stores "LastName" with ASC.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            /// <summary>
            /// Inner list handed to the base handler by Items().
            /// </summary>
            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        /// <summary>[dbo.Employees] : Custom GroupBy parameters list class</summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            /// <summary>
            /// Records only the column name; a grouping entry carries no direction or function.
            /// </summary>
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
        }
        /// <summary>
        /// Items() dereferences each of these, so assigning null to any of them makes the next
        /// Items() call throw NullReferenceException. Assigning a fresh wrapper is how to start
        /// that part of the query over.
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }
        public CustomOrderByParameter OrderByParameter { get; set; }
        public CustomGroupByParameter GroupByParameter { get; set; }
        public CustomAggregateParameter AggregateParameter { get; set; }
        #endregion

        #region: Cache methods :

        /// <summary>
        /// Pending inserts, held in memory only until UpdateCache passes them to base.Add and
        /// clears the list.
        /// </summary>
        protected List<global::Northwind.Entities.Relations.dbo.Employees> _cacheItemList = new List<global::Northwind.Entities.Relations.dbo.Employees>();
        /// <summary>
        /// Most recent query result; null until Items() has run once.
        /// </summary>
        protected List<global::Northwind.Entities.Relations.dbo.Employees> _entities = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Employees()
        {
            // Sets the base handler's item to an empty Employees entity before the query wrappers
            // are created.
            _dataItem = new global::Northwind.Entities.Relations.dbo.Employees();
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
            AggregateParameter = new CustomAggregateParameter();
        }

        /// <summary>
        /// No database work happens here; the item waits in _cacheItemList until a later
        /// UpdateCache.
        /// </summary>
        public void AddToCache(global::Northwind.Entities.Relations.dbo.Employees item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// All queued items go through base.Add between one BeginTransaction and
        /// EndTransaction(true), and the queue is cleared only afterwards. An exception from any
        /// Add skips both the EndTransaction call and the clear. Every queued item then stays in
        /// the list, including those already passed to base.Add.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
                base.Add(item);
            EndTransaction(true);
            _cacheItemList.Clear();
        }
        #endregion

        #region <Add>

        #region <<C# Optimal approach>>

        /// <summary>
        /// EmployeeID is not among the parameters, and the dates here are non-nullable. ReportsTo
        /// is passed as an Employees entity, whereas the nullable Items overload filters it by an
        /// int.
        /// </summary>
        public global::Northwind.Entities.Relations.dbo.Employees Add(string LastName,
         string FirstName,
         string Title,
         string TitleOfCourtesy,
         DateTime BirthDate,
         DateTime HireDate,
         string Address,
         string City,
         string Region,
         string PostalCode,
         string Country,
         string HomePhone,
         string Extension,
         byte[] Photo,
         string Notes,
         global::Northwind.Entities.Relations.dbo.Employees ReportsTo,
         string PhotoPath)
        {
            // The returned object is cast back to Employees; InvalidCastException follows if
            // base.Add returns another type.
            return (global::Northwind.Entities.Relations.dbo.Employees)base.Add(new global::Northwind.Entities.Relations.dbo.Employees(LastName,
             FirstName,
             Title,
             TitleOfCourtesy,
             BirthDate,
             HireDate,
             Address,
             City,
             Region,
             PostalCode,
             Country,
             HomePhone,
             Extension,
             Photo,
             Notes,
             ReportsTo,
             PhotoPath
            ));
        }
        #endregion

        #endregion

        #region <Items>

        /// <summary>
        /// Runs the query with the wrappers' current state and keeps the typed list in _entities
        /// for Result.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employees> Items()
        {
            //This type of object is used to perform a Relation select query
            RelationsDataHandler dataHandler = this;

            //Pass Query Parameters
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            // dataHandler has the static type RelationsDataHandler, so these assignments reach the
            // base class's members, not the same-named wrapper properties declared here. Assigning
            // the inner lists through this would not compile, because a base-type list cannot be
            // stored in a wrapper-typed property.
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;

            // Each base item is cast to the Employees entity. ToList materialises the rows so
            // Result still holds them after this call returns.
            this._entities = dataHandler.Items().Cast<global::Northwind.Entities.Relations.dbo.Employees>().ToList<global::Northwind.Entities.Relations.dbo.Employees>();
            return _entities;
        }

        /// <summary>
        /// Key lookup: clears the where list and adds the equality on EmployeeID, so Items(5)
        /// filters on EmployeeID = 5. Order, group and aggregate settings stay as they were.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employees> Items(int EmployeeID)
        {
            WhereParameter.whereParameter.Clear();

            if (WhereParameter.whereParameter.Count == 0)
            {
                WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);

            }
            else
            {
                WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }
            return Items();
        }

        /// <summary>[dbo.Employees] : Items select method accepting all nullable parameters</summary>
        public List<global::Northwind.Entities.Relations.dbo.Employees> Items(
                                            int? EmployeeID
            ,
                                                string LastName
            ,
                                                string FirstName
            ,
                                                string Title
            ,
                                                string TitleOfCourtesy
            ,
                                                DateTime? BirthDate
            ,
                                                DateTime? HireDate
            ,
                                                string Address
            ,
                                                string City
            ,
                                                string Region
            ,
                                                string PostalCode
            ,
                                                string Country
            ,
                                                string HomePhone
            ,
                                                string Extension
            ,
                                                string Notes
            ,
                                                int? ReportsTo
            ,
                                                string PhotoPath
        )
        {
            // Seventeen optional filters, one for every column except Photo; each null string or
            // valueless nullable is skipped. For example, Title = "Manager" and City = "Paris"
            // with the rest null give Title = "Manager" AND City = "Paris". With all arguments
            // null, the where list stays empty.
            WhereParameter.whereParameter.Clear();

            if (EmployeeID.HasValue)
            {
                // The order of these checks fixes the clause order: the first non-null argument in
                // parameter order is added without a conjunction, and each later one with AND.
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
            // String filters test only for null, so an empty string still adds an equality clause
            // for its column.
            if (LastName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.LastName, sqlEnum.OperandEnum.Equal, LastName);
                }
            }
            if (FirstName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.FirstName, sqlEnum.OperandEnum.Equal, FirstName);
                }
            }
            if (Title != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Title, sqlEnum.OperandEnum.Equal, Title);
                }
            }
            if (TitleOfCourtesy != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.TitleOfCourtesy, sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
            }
            // A DateTime? that has a value is boxed as a DateTime, so the clause receives the full
            // value, time part included.
            if (BirthDate.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.BirthDate, sqlEnum.OperandEnum.Equal, BirthDate);
                }
            }
            if (HireDate.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HireDate, sqlEnum.OperandEnum.Equal, HireDate);
                }
            }
            if (Address != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
            }
            if (City != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
            }
            if (Region != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
            }
            if (PostalCode != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }
            if (Country != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
            }
            if (HomePhone != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.HomePhone, sqlEnum.OperandEnum.Equal, HomePhone);
                }
            }
            if (Extension != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Extension, sqlEnum.OperandEnum.Equal, Extension);
                }
            }
            if (Notes != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Notes, sqlEnum.OperandEnum.Equal, Notes);
                }
            }
            // ReportsTo is filtered by the manager's int key; for example, ReportsTo = 2 adds an
            // equality on 2 after any earlier clauses.
            if (ReportsTo.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReportsTo, sqlEnum.OperandEnum.Equal, ReportsTo);
                }
            }
            if (PhotoPath != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
                }
                else
                {
                    WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PhotoPath, sqlEnum.OperandEnum.Equal, PhotoPath);
                }
            }

            // Runs the query through Items(), which also stores the list for Result.
            return Items();
        }

        /// <summary>
        /// Cached list from the latest Items() call; reading it issues no query and returns null
        /// before the first call.
        /// </summary>
        public List<global::Northwind.Entities.Relations.dbo.Employees> Result { get { return _entities; } }
        #endregion

        #region <Add with TableEntity>

        /// <summary>
        /// Inserts an already built entity immediately, outside the cache and its transaction.
        /// </summary>
        public global::Northwind.Entities.Relations.dbo.Employees Add(
        global::Northwind.Entities.Relations.dbo.Employees item)
        {
            return (global::Northwind.Entities.Relations.dbo.Employees)base.Add(item);
        }
        #endregion

        #endregion
    }
}
