/*
 * Gives the generic RelationsDataHandler an interface typed to the customer table. Callers build
 * filter, sort, group and aggregate conditions through nested parameter classes that turn
 * ColumnEnum members into column-name strings. Items then hands those conditions to the base
 * handler and casts the rows it returns to customer entities. The filtered Items overloads reset
 * the where conditions before adding equality tests, while sort, group and aggregate settings stay
 * on the instance across calls. Add forwards single entities to the base, and AddToCache with
 * UpdateCache adds a batch inside one BeginTransaction/EndTransaction pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Relations;
namespace Northwind.Business.Relations
{
    //Customers Business class inherits from RelationsDataHandler  
    //You can use this class to customize Customers Data Items and manage your transactions
    public class Customers:RelationsDataHandler
    {
        /// <summary>
        /// These typed properties hide the base handler's members of the same names. Conditions
        /// added through them reach the base only when Items copies the inner lists across.
        /// </summary>
        public CustomWhereParameter WhereParameter { get; set; }
        public CustomOrderByParameter OrderByParameter { get; set; }
        public CustomGroupByParameter GroupByParameter { get; set; }
        public CustomAggregateParameter AggregateParameter { get; set; }
        //Shows the Column Names of Customers Table
        public enum ColumnEnum
        {
            /// <summary>
            /// Items and the nested parameter classes pass Enum.GetName of these members as column
            /// names, so each spelling must match a column of the table. The numeric values are not
            /// used in this class.
            /// </summary>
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
            Fax,
        }
        /// <summary>
        /// Entities waiting for UpdateCache; nothing is handed to the base handler until then.
        /// </summary>
        protected List<Northwind.Entities.Relations.Customers> _cacheItemList= new List<Northwind.Entities.Relations.Customers>();
        public void AddToCache(Northwind.Entities.Relations.Customers item)
        {
            _cacheItemList.Add(item);
        }
        /// <summary>
        /// Adds every buffered entity between BeginTransaction and EndTransaction(true), then
        /// empties the buffer. If base.Add throws, the loop stops before EndTransaction and Clear,
        /// so the buffer keeps all its items, including ones already passed to base.Add.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach(Northwind.Entities.Relations.Customers item in _cacheItemList)
            {
               base.Add(item);
            }
            EndTransaction(true);
            // Clearing after the transaction keeps a second UpdateCache call from adding the same
            // entities again.
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Items dereferences all four parameter properties, so each is created here and must stay
        /// non-null.
        /// </summary>
        public Customers()
        {
            // Gives the base handler an entity of this table's type in _dataItem.
            _dataItem= new Northwind.Entities.Relations.Customers();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        //This is a simple Add method for Customers Table.
        public Northwind.Entities.Relations.Customers Add(string CustomerID,string CompanyName,string ContactName,string ContactTitle,string Address,string City,string Region,string PostalCode,string Country,string Phone,string Fax)
        {
            // Builds the entity from the eleven column values in ColumnEnum order and returns what
            // base.Add returns, cast back. The cast throws InvalidCastException if that object is
            // of another type.
            return (Northwind.Entities.Relations.Customers)base.Add(new Northwind.Entities.Relations.Customers(CustomerID,CompanyName,ContactName,ContactTitle,Address,City,Region,PostalCode,Country,Phone,Fax));
        }
        //Returns List<Customers>
        protected List<Northwind.Entities.Relations.Customers> _entities=null;
        public List<Northwind.Entities.Relations.Customers> Items()
        {
            // The local of base type makes the four assignments below reach the base handler's
            // members; assigning through this would target the typed properties declared here
            // instead.
            RelationsDataHandler dataHandler = this;
            // The base receives the inner lists, not the wrapper objects, because the wrappers'
            // Add methods fill only the inner lists.
            dataHandler.WhereParameter = this.WhereParameter.whereParameter;
             dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Runs the query in the base, casts each returned item to a customer entity and keeps
            // the list for Result.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Customers>().ToList();
            return _entities;
        }
        //Returns Items by CustomerID
        public List<Northwind.Entities.Relations.Customers> Items(string CustomerID)
        {
            // Clearing first drops any where conditions the caller added beforehand, so this
            // overload filters on CustomerID alone. Sort, group and aggregate settings are kept.
            WhereParameter.whereParameter.Clear();
            if (WhereParameter.whereParameter.Count == 0)
            {
                 WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }
            else
            {
                 WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }
            return this.Items();
        }
        //Returns Items by parameters
        public List<Northwind.Entities.Relations.Customers> Items(string CustomerID,string CompanyName,string ContactName,string ContactTitle,string Address,string City,string Region,string PostalCode,string Country,string Phone,string Fax)
        {
            // Replaces earlier where conditions with one equality test per non-null argument,
            // joined by AND in parameter order. For City "London" and Country "UK" with every
            // other argument null, the list becomes City = London, then AND Country = UK. If every
            // argument is null, the list stays empty and Items runs with no where conditions.
            WhereParameter.whereParameter.Clear();
            // An empty string is not null, so it adds a test for an empty value. The Count check
            // gives the first condition added no conjunction.
            if (CustomerID != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }
            if (CompanyName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }
            if (ContactName != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
                }
            }
            if (ContactTitle != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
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
            if (Phone != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                }
            }
            if (Fax != null)
            {
                if (WhereParameter.whereParameter.Count == 0)
                {
                     WhereParameter.Add(ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
                }
                else
                {
                     WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
                }
            }
            // The parameterless Items also applies any sort, group or aggregate settings left from
            // earlier calls.
            return Items();
        }
        //Returns Last Query's Result
        public List<Northwind.Entities.Relations.Customers> Result
        {
            get
            {
                // Null until the first Items call; each later call replaces it.
                return _entities;
            }
        }

        public Northwind.Entities.Relations.Customers Add(Northwind.Entities.Relations.Customers item)
        {
            // Same forwarding and cast as the column-value Add, for an entity the caller has
            // built.
            return (Northwind.Entities.Relations.Customers)base.Add(item);
        }

        /// <summary>
        /// Each nested Custom class inherits its base parameter type but stores conditions in a
        /// separate inner instance. Items reads only that inner instance, so anything stored on the
        /// wrapper itself through inherited members is not used.
        /// </summary>
        public class CustomAggregateParameter:AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, Northwind.Business.Relations.Customers.ColumnEnum column){
                // Converts the column to its enum name and forwards it with the function to the
                // inner aggregate list.
                this.aggregateParameter.Add(functionEnum, Enum.GetName(typeof(Customers.ColumnEnum),column));
            }
        }

        public class CustomWhereParameter: WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();

            /// <summary>
            /// Range overload: the column name and both bounds are forwarded. The operand argument
            /// is not passed on.
            /// </summary>
            public void Add(Northwind.Business.Relations.Customers.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(System.Enum.GetName(typeof(Customers.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single comparison with no conjunction; the filtered Items overloads use this form
            /// for the first condition only.
            /// </summary>
            public void Add(Northwind.Business.Relations.Customers.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(System.Enum.GetName(typeof(Customers.ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Range overload with a conjunction to the previous condition. The operand argument is
            /// again not forwarded.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Customers.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(Customers.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Conjunction form, which the filtered Items overloads use for every condition after
            /// the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Northwind.Business.Relations.Customers.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
               this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(Customers.ColumnEnum), column), operand, value);
            }
        }

        public class CustomOrderByParameter:OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Omitting direction sorts ascending; the column goes to the inner list as its enum
            /// name.
            /// </summary>
            public void Add(Northwind.Business.Relations.Customers.ColumnEnum column, sqlEnum.DirEnum direction= sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(System.Enum.GetName(typeof(Customers.ColumnEnum), column), direction);
            }
        }

        public class CustomGroupByParameter: GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(Northwind.Business.Relations.Customers.ColumnEnum column)
            {
                // Forwards the column's enum name to the inner group-by list that Items hands to
                // the base.
                this.groupByParameter.Add(System.Enum.GetName(typeof(Customers.ColumnEnum), column));
            }
        }
    }
}
