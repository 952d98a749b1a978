/*
 * Gives the generic RelationsDataHandler an employee-table interface. Typed parameter classes
 * translate ColumnEnum members into column-name strings. Items copies their inner lists onto the
 * base handler, casts the returned rows to employee entities and keeps the list for Result. The
 * filtered Items overloads rebuild the where conditions from scratch on each call, while sort,
 * group and aggregate settings persist on the instance. Add passes single entities straight to the
 * base, AddToCache collects them, and UpdateCache adds the batch inside one
 * BeginTransaction/EndTransaction pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
namespace Northwind.Business.Relations
{
    //Employees Business class inherits from RelationsDataHandler  
    //You can use this class to customize Employees Data Items and manage your transactions
    public class Employees:RelationsDataHandler
    {
        /// <summary>
        /// These typed properties hide the base handler's members of the same names. What callers
        /// add through them is held in each wrapper's inner list and reaches the base only when
        /// Items copies those lists over. Changes made after the last Items call therefore do not
        /// affect Result.
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }
        public CustomOrderByParameter OrderByParameter { get; set; }
        public CustomGroupByParameter GroupByParameter { get; set; }
        public CustomAggregateParameter AggregateParameter { get; set; }
        //Shows the Column Names of Employees Table
        public enum ColumnEnum
        {
            /// <summary>
            /// Enum.GetName turns these members into the column strings sent to the base handler,
            /// so renaming a member renames the column in every query built here. The numeric
            /// values play no part.
            /// </summary>
            EmployeeID,
            LastName,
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
            PhotoPath,
        }
        /// <summary>
        /// Buffer of entities for UpdateCache. AddToCache only appends, so adding the same entity
        /// twice queues it twice.
        /// </summary>
        protected List<Northwind.Entities.Relations.Employees> _cacheItemList= new List<Northwind.Entities.Relations.Employees>();
        public void AddToCache(Northwind.Entities.Relations.Employees item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Adds each buffered entity, in insertion order, between BeginTransaction and
        /// EndTransaction(true), then empties the buffer. With an empty buffer it still begins and
        /// ends a transaction. If base.Add throws, EndTransaction and Clear are skipped and the
        /// whole buffer is kept, including entities already passed to base.Add.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach(Northwind.Entities.Relations.Employees item in _cacheItemList)
            {
               base.Add(item);
            }
            EndTransaction(true);
            // Without this clear, a later UpdateCache would add the same entities a second time.
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Items dereferences all four parameter properties, so they are created here and must not
        /// be set to null later.
        /// </summary>
        public Employees()
        {
            // Hands the base handler an employee entity instance through _dataItem.
            _dataItem= new Northwind.Entities.Relations.Employees();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        //This is a simple Add method for Employees Table.
        public Northwind.Entities.Relations.Employees Add(string LastName,string FirstName,string Title,string TitleOfCourtesy,DateTime BirthDate,DateTime HireDate,string Address,string City,string Region,string PostalCode,string Country,string HomePhone,string Extension,byte[] Photo,string Notes,int ReportsTo,string PhotoPath)
        {
            // EmployeeID is not among the arguments; the seventeen other columns are passed to the
            // entity constructor in ColumnEnum order. BirthDate, HireDate and ReportsTo are value
            // types here, so this overload cannot pass null for them. The base result is cast
            // back, which throws InvalidCastException if it is another type.
            return (Northwind.Entities.Relations.Employees)base.Add(new Northwind.Entities.Relations.Employees(LastName,FirstName,Title,TitleOfCourtesy,BirthDate,HireDate,Address,City,Region,PostalCode,Country,HomePhone,Extension,Photo,Notes,ReportsTo,PhotoPath));
        }
        //Returns List<Employees>
        protected List<Northwind.Entities.Relations.Employees> _entities=null;
        public List<Northwind.Entities.Relations.Employees> Items()
        {
            // The local of base type makes the assignments below set the base handler's members
            // rather than the typed properties that hide them in this class.
            RelationsDataHandler dataHandler = this;
            // The wrappers' Add methods fill only the inner lists, so those lists, not the wrapper
            // objects, are given to the base.
            dataHandler.WhereParameter = this.WhereParameter.whereParameter;
             dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Every item the base returns is cast to an employee entity, throwing
            // InvalidCastException otherwise. The list is stored for Result.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Employees>().ToList();
            return _entities;
        }
        //Returns Items by EmployeeID
        public List<Northwind.Entities.Relations.Employees> Items(int EmployeeID)
        {
            // Clearing discards any conditions the caller built on WhereParameter, so this
            // overload filters on EmployeeID alone. The int is boxed into the where value.
            WhereParameter.whereParameter.Clear();
            if (WhereParameter.whereParameter.Count == 0)
            {
                 WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }
            else
            {
                 WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
            }
            return this.Items();
        }
        //Returns Items by parameters
        public List<Northwind.Entities.Relations.Employees> Items(int? EmployeeID,string LastName,string FirstName,string Title,string TitleOfCourtesy,DateTime? BirthDate,DateTime? HireDate,string Address,string City,string Region,string PostalCode,string Country,string HomePhone,string Extension,string Notes,int? ReportsTo,string PhotoPath)
        {
            // Rebuilds the where list from the non-null arguments, joined with AND in parameter
            // order; the Count check leaves the first condition without a conjunction. For
            // EmployeeID 5 and City "Seattle" with the rest null, the list holds EmployeeID = 5,
            // then AND City = Seattle. With all arguments null, the list is empty and Items runs
            // unfiltered. Photo has no argument, and because the list is cleared first, a Photo
            // condition added beforehand is discarded.
            WhereParameter.whereParameter.Clear();
            // For nullable arguments the null test checks HasValue. Boxing a nullable that has a
            // value stores the plain int or DateTime as the condition value.
            if (EmployeeID != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }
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
            // The DateTime is passed whole, including its time of day.
            if (BirthDate != null)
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
            if (HireDate != null)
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
            // An empty string is not null, so string arguments set to empty still add an equality
            // test.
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
            if (ReportsTo != null)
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
            // The parameterless Items also applies any sort, group or aggregate settings left from
            // earlier calls.
            return Items();
        }
        //Returns Last Query's Result
        public List<Northwind.Entities.Relations.Employees> Result
        {
            get
            {
                // Null before the first Items call; each later call replaces it with a new list.
                return _entities;
            }
        }

        public Northwind.Entities.Relations.Employees Add(Northwind.Entities.Relations.Employees item)
        {
            // Forwards a caller-built entity to the base and casts the returned object back to an
            // employee entity.
            return (Northwind.Entities.Relations.Employees)base.Add(item);
        }

        /// <summary>
        /// Each nested Custom class inherits its base parameter type yet keeps conditions in its
        /// own inner instance. Items reads only that inner instance, so anything stored on the
        /// wrapper itself through inherited members is ignored.
        /// </summary>
        public class CustomAggregateParameter:AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, Northwind.Business.Relations.Employees.ColumnEnum column){
                // The column member becomes its name string before the function and name are added
                // to the inner aggregate list.
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Employees.ColumnEnum),column));
            }
        }

        public class CustomWhereParameter: WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range overload: the column name and both bounds are forwarded. The operand argument
            /// is not passed on.
            /// </summary>
            public void Add(Northwind.Business.Relations.Employees.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(System.Enum.GetName(typeof(Employees.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(Northwind.Business.Relations.Employees.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                // Adds a single comparison without a conjunction; the filtered Items overloads use
                // this form only for the first condition.
                this.whereParameter.Add(System.Enum.GetName(typeof(Employees.ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Range overload with a conjunction linking it to the previous condition. The operand
            /// argument is again not forwarded.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Employees.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(Employees.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Employees.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
               // Conjunction form, which the filtered Items overloads use for every condition
               // after the first.
               this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(Employees.ColumnEnum), column), operand, value);
            }
        }

        public class CustomOrderByParameter:OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Omitting direction sorts ascending. Each call passes another column name to the
            /// inner list.
            /// </summary>
            public void Add(Northwind.Business.Relations.Employees.ColumnEnum column, sqlEnum.DirEnum direction= sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(System.Enum.GetName(typeof(Employees.ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter: GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(Northwind.Business.Relations.Employees.ColumnEnum column)
            {
                // Adds the column's enum name to the inner group-by list that Items hands to the
                // base.
                this.groupByParameter.Add(System.Enum.GetName(typeof(Employees.ColumnEnum), column));
            }
        }
    }
}
