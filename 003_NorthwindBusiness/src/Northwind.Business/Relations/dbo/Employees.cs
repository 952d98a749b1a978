using System;
using System.Collections.Generic;
using System.Linq;
using MyBatisNet.Data.Relational.Query;
using Northwind.Entities;
using Northwind.Entities.Relations;
using Northwind.Entities.Relations.dbo;
using Northwind.Entities.Tables.dbo;

namespace Northwind.Business.Relations.dbo
{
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
        public class CustomAggregateParameter : MyBatisNet.Data.Relational.Query.AggregateParameter
        {
            public void Add(MyBatisNet.Data.Relational.enums.sqlEnum.FunctionEnum functionEnum,
                            ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        /// <summary>[dbo.Employees] : Custom Where parameters list class</summary>
        public class CustomWhereParameter : MyBatisNet.Data.Relational.Query.WhereParameter
        {
            #region | Non-conjuctive methods |

            public void Add(ColumnEnum betweenColumn, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            #region | Conjunctive methods |

            public void Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            #endregion

            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>[dbo.Employees] : Custom OrderBy parameters list class</summary>
        public class CustomOrderByParameter : MyBatisNet.Data.Relational.Query.OrderByParameter
        {
            public void Add(ColumnEnum column, MyBatisNet.Data.Relational.enums.sqlEnum.DirEnum direction = MyBatisNet.Data.Relational.enums.sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        /// <summary>[dbo.Employees] : Custom GroupBy parameters list class</summary>
        public class CustomGroupByParameter : MyBatisNet.Data.Relational.Query.GroupByParameter
        {
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
        }
        public CustomWhereParameter WhereParameter { get; set; }
        public CustomOrderByParameter OrderByParameter { get; set; }
        public CustomGroupByParameter GroupByParameter { get; set; }
        public CustomAggregateParameter AggregateParameter { get; set; }
        #endregion

        #region: Cache methods :

        protected List<global::Northwind.Entities.Relations.dbo.Employees> _cacheItemList = new List<global::Northwind.Entities.Relations.dbo.Employees>();
        protected List<global::Northwind.Entities.Relations.dbo.Employees> _entities = null;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Employees()
        {
            _dataItem = new global::Northwind.Entities.Relations.dbo.Employees();
            WhereParameter = new CustomWhereParameter();
            OrderByParameter = new CustomOrderByParameter();
            GroupByParameter = new CustomGroupByParameter();
        }

        public void AddToCache(global::Northwind.Entities.Relations.dbo.Employees item)
        {
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
                base.Add(item);
            EndTransaction(true);
        }
        #endregion

        #region <Add>

        #region <<C# Optimal approach>>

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

        public List<global::Northwind.Entities.Relations.dbo.Employees> Items()
        {
            //This type of object is used to perform a Relation select query
            RelationsDataHandler dataHandler = new RelationsDataHandler(this._dataItem);

            //Pass Query Parameters
            dataHandler.WhereParameter = WhereParameter.whereParameter;
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;

            this._entities = dataHandler.Items().Cast<global::Northwind.Entities.Relations.dbo.Employees>().ToList<global::Northwind.Entities.Relations.dbo.Employees>();
            return _entities;
        }

        public List<global::Northwind.Entities.Relations.dbo.Employees> Items(int EmployeeID)
        {
            WhereParameter.whereParameter.Clear();

            if (WhereParameter.whereParameter.Count == 0)
            {
                WhereParameter.Add(ColumnEnum.EmployeeID, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, EmployeeID);

            }
            else
            {
                WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, EmployeeID);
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
            WhereParameter.whereParameter.Clear();

            if (EmployeeID.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.EmployeeID, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
            if (LastName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.LastName, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, LastName);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.LastName, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, LastName);
                }
            }
            if (FirstName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.FirstName, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, FirstName);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.FirstName, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, FirstName);
                }
            }
            if (Title != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Title, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Title);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Title, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Title);
                }
            }
            if (TitleOfCourtesy != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.TitleOfCourtesy, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.TitleOfCourtesy, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, TitleOfCourtesy);
                }
            }
            if (BirthDate.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.BirthDate, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, BirthDate);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.BirthDate, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, BirthDate);
                }
            }
            if (HireDate.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.HireDate, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, HireDate);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.HireDate, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, HireDate);
                }
            }
            if (Address != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Address, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Address);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Address);
                }
            }
            if (City != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.City, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, City);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, City);
                }
            }
            if (Region != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Region, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Region);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Region);
                }
            }
            if (PostalCode != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.PostalCode, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }
            if (Country != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Country, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Country);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Country);
                }
            }
            if (HomePhone != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.HomePhone, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, HomePhone);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.HomePhone, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, HomePhone);
                }
            }
            if (Extension != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Extension, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Extension);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Extension, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Extension);
                }
            }
            if (Notes != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.Notes, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Notes);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.Notes, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, Notes);
                }
            }
            if (ReportsTo.HasValue)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.ReportsTo, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, ReportsTo);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReportsTo, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, ReportsTo);
                }
            }
            if (PhotoPath != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                    WhereParameter.Add(ColumnEnum.PhotoPath, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, PhotoPath);
                }
                else
                {
                    WhereParameter.Add(MyBatisNet.Data.Relational.enums.sqlEnum.ConjunctionEnum.AND, ColumnEnum.PhotoPath, MyBatisNet.Data.Relational.enums.sqlEnum.OperandEnum.Equal, PhotoPath);
                }
            }

            return Items();
        }

        public List<global::Northwind.Entities.Relations.dbo.Employees> Result { get { return _entities; } }
        #endregion

        #region <Add with TableEntity>

        public global::Northwind.Entities.Relations.dbo.Employees Add(
        global::Northwind.Entities.Relations.dbo.Employees item)
        {
            RelationsDataHandler dataHandler = new RelationsDataHandler(this._dataItem);
            return (global::Northwind.Entities.Relations.dbo.Employees)base.Add(item);
        }
        #endregion

        #endregion
    }
}
