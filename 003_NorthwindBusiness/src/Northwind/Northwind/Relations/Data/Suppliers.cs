/*
 * Wraps the base relations data handler with a typed query and insert API for supplier rows.
 * Callers pick columns through ColumnEnum, and the nested Custom*Parameter classes turn each
 * choice into its name string and store it in an inner where, order-by, group-by or aggregate
 * list. Items() hands those inner lists to the base handler, runs its Items() and casts each
 * returned row to the supplier entity, keeping the list for Result. The filtered Items overloads
 * rebuild the where list and then delegate to Items(). Inserts go through base.Add one at a time,
 * or are queued with AddToCache and written in one transaction by UpdateCache.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Linq; 
using System.Data.SqlClient;
namespace Northwind.Business.Relations.dbo
{
    /// <summary>
    /// The four parameter objects, the cache queue and _entities belong to each instance.
    /// Conditions added through WhereParameter stay in place across Items() calls until a filtered
    /// Items overload clears them.
    /// </summary>
    public class Suppliers : RelationsDataHandler
    {
        #region Columns enum
                   /// <summary>
                   /// Only member names reach the query. Every Add below converts a member with
                   /// Enum.GetName, so ColumnEnum.PostalCode (7) is passed as the string
                   /// "PostalCode", and renaming a member changes the column name handed to the
                   /// base handler.
                   /// </summary>
                   public enum ColumnEnum
           {
            SupplierID =0,
            CompanyName =1,
            ContactName =2,
            ContactTitle =3,
            Address =4,
            City =5,
            Region =6,
            PostalCode =7,
            Country =8,
            Phone =9,
            Fax =10,
            HomePage =11        }
        #endregion
        #region Constructors

                public Suppliers()
        {
            // _dataItem is a base-class field. It gets a blank supplier entity, the same type that
            // Items() later casts each result row to.
            _dataItem = new Entities.Relations.Suppliers();
			// All four parameter objects are created up front because Items() dereferences each of
			// them. Setting one of them to null through its setter would make Items() throw
			// NullReferenceException.
			this.WhereParameter = new CustomWhereParameter();
			this.OrderByParameter = new CustomOrderByParameter();
			this.GroupByParameter = new CustomGroupByParameter();
			this.AggregateParameter = new CustomAggregateParameter();
        }
        #endregion
        #region Properties 
		#region Where clause
        private CustomWhereParameter _whereParameter;
        public CustomWhereParameter WhereParameter
        {
            get { return _whereParameter; }
            set { _whereParameter = value; }
        }
        /// <summary>
        /// Derives from WhereParameter but keeps its conditions in the inner whereParameter field.
        /// That inner object, not this wrapper, is what Items() installs on the base handler, so
        /// conditions only affect the query when added through these typed overloads or that field.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Two-value overload: forwards the column name with valueFrom and valueTo to the inner
            /// list. The filtered Items overloads use the forms without a conjunction only for the
            /// first condition and the AND forms for every later one.
            /// </summary>
            public void Add(Suppliers.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Suppliers.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(Suppliers.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add((string)Enum.GetName(typeof(Suppliers.ColumnEnum), column), operand, value);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Suppliers.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Suppliers.ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, Suppliers.ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                this.whereParameter.Add(conjunction, (string)Enum.GetName(typeof(Suppliers.ColumnEnum), column), operand, value);
            }
            public CustomWhereParameter()
            {
            }
        }
        #endregion
		
		#region Order By
        private CustomOrderByParameter _orderByParameter;
        public CustomOrderByParameter OrderByParameter
        {
            get { return _orderByParameter; }
            set { _orderByParameter = value; }
        }
        /// <summary>
        /// Add stores the column name with a direction in the inner orderByParameter. The direction
        /// is ascending when the caller leaves it out.
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            public void Add(Suppliers.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add((string)Enum.GetName(typeof(Suppliers.ColumnEnum), column), direction);
            }
            public CustomOrderByParameter()
            {
            }
        }
        #endregion

		#region Group By
        private CustomGroupByParameter _groupByParameter;
        public CustomGroupByParameter GroupByParameter
        {
            get { return _groupByParameter; }
            set { _groupByParameter = value; }
        }
        /// <summary>
        /// Collects column names for grouping in the inner groupByParameter, which Items() passes
        /// on to the base handler.
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(Suppliers.ColumnEnum column)
            {
                this.groupByParameter.Add((string)Enum.GetName(typeof(Suppliers.ColumnEnum), column));
            }
            public CustomGroupByParameter()
            {
            }
        }
        #endregion

		#region Aggregate	
        private CustomAggregateParameter _aggregateParameter;
        public CustomAggregateParameter AggregateParameter
        {
            get { return _aggregateParameter; }
            set { _aggregateParameter = value; }
        }
        /// <summary>
        /// Pairs an aggregate function with a column name in the inner aggregateParameter. For
        /// example, Add(f, ColumnEnum.Country) stores f together with "Country".
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
			
            public void Add(sqlEnum.FunctionEnum functionEnum, Suppliers.ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, (string)Enum.GetName(typeof(Suppliers.ColumnEnum), column));
            }
            public CustomAggregateParameter()
            {
            }
        } 
        #endregion
        #endregion        
        #region Methods  

        #region Cache   

            /// <summary>
            /// Entities queued by AddToCache wait here and are not passed to base.Add until
            /// UpdateCache runs.
            /// </summary>
            protected List<Northwind.Entities.Relations.Suppliers> _cacheItemList = new List<Northwind.Entities.Relations.Suppliers>();
        public void AddToCache(Northwind.Entities.Relations.Suppliers item)
        {
            _cacheItemList.Add(item);
        }
        // UpdateCache method entities added into cache
        public void UpdateCache()
        {
            // Queued entities are added in queue order between BeginTransaction and
            // EndTransaction(true), and the queue is emptied only afterwards. If a base.Add
            // throws, neither EndTransaction nor Clear runs, and the entities stay queued.
            BeginTransaction();
            foreach (Entities.Relations.Suppliers item in _cacheItemList)
            {
                base.Add(item);
            }
            EndTransaction(true);
            _cacheItemList.Clear();
        }      
        #endregion

		#region Add 
        /// <summary>
        /// Hides the base Add with a field-by-field form. It builds a supplier entity from the
        /// eleven values, with no SupplierID argument, passes it to base.Add and casts the returned
        /// item back to the supplier type.
        /// </summary>
        public new Northwind.Entities.Relations.Suppliers Add(string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax, string HomePage)
        {
            return (Northwind.Entities.Relations.Suppliers)base.Add(new Entities.Relations.Suppliers(CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax, HomePage));
        }
        
        #endregion        
        

        #region Getting Type Items
        /// <summary>
        /// Holds the list from the latest Items() call. It stays null until the first query, so
        /// Result returns null before then.
        /// </summary>
        protected List<Northwind.Entities.Relations.Suppliers> _entities = null;
        public List<Northwind.Entities.Relations.Suppliers> Items()
        {
            // Going through a RelationsDataHandler reference makes the four assignments set the
            // base class members. This class hides those members with same-named properties of the
            // Custom types, and through this the assignments would not compile with these argument
            // types.
            RelationsDataHandler dataHandler = this;            
            dataHandler.WhereParameter = this.WhereParameter.whereParameter;
            dataHandler.OrderByParameter = this.OrderByParameter.orderByParameter;
            dataHandler.GroupByParameter = this.GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = this.AggregateParameter.aggregateParameter;
            // Cast checks each row, and ToList enumerates it, so a row that is not a supplier
            // entity raises InvalidCastException here. The new list replaces _entities, so Result
            // returns this same list object.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Suppliers>().ToList();
            return _entities;
        }
        
		public List<Northwind.Entities.Relations.Suppliers> Items(int SupplierID)
        {
            // Clearing first drops conditions left by earlier calls. The query then filters on
            // this SupplierID alone.
            this.WhereParameter.whereParameter.Clear();
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(Suppliers.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
            }
            return Items();
        }

		/// <summary>
		/// Query by example. Each argument that is not null (for SupplierID, that has a value) adds
		/// an Equal condition, in parameter order. Null arguments are skipped, so this overload
		/// cannot ask for a column to be NULL, and if every argument is null the where list stays
		/// empty.
		/// </summary>
		public List<Northwind.Entities.Relations.Suppliers> Items(int? SupplierID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax, string HomePage)
        {
            this.WhereParameter.whereParameter.Clear();
				
				if (SupplierID.HasValue)
				{
					// The first condition added takes no conjunction and later ones are joined
					// with AND. For example, City "London" with Country "UK" gives City = London,
					// then AND Country = UK.
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
					}
				}
				if (CompanyName != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
					}
				}
				if (ContactName != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.ContactName, sqlEnum.OperandEnum.Equal, ContactName);
					}
				}
				if (ContactTitle != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.ContactTitle, sqlEnum.OperandEnum.Equal, ContactTitle);
					}
				}
				if (Address != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
					}
				}
				if (City != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
					}
				}
				if (Region != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
					}
				}
				if (PostalCode != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
					}
				}
				if (Country != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
					}
				}
				if (Phone != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
					}
				}
				if (Fax != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.Fax, sqlEnum.OperandEnum.Equal, Fax);
					}
				}
				if (HomePage != null)
				{
					if (this.WhereParameter.whereParameter.Count == 0)
					{
					    this.WhereParameter.Add(Suppliers.ColumnEnum.HomePage, sqlEnum.OperandEnum.Equal, HomePage);
					}
					else
					{
					    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, Suppliers.ColumnEnum.HomePage, sqlEnum.OperandEnum.Equal, HomePage);
					}
				}
            return Items();
        }
        #endregion
        /// <summary>
        /// Returns the list from the most recent Items() call without querying again. It is the
        /// same list object, so changes a caller makes to it show up here too.
        /// </summary>
        public List<Northwind.Entities.Relations.Suppliers> Result
        {
            get
            {
                return _entities;
            }
        }
        /// <summary>
        /// Inserts an entity the caller has already built and casts base.Add's result to the
        /// supplier type. Unlike AddToCache, nothing is queued and no transaction is started here.
        /// </summary>
        public Northwind.Entities.Relations.Suppliers Add(Northwind.Entities.Relations.Suppliers item)
        {
            return (Northwind.Entities.Relations.Suppliers)base.Add(item);
        }

        
        #endregion
   }
}
