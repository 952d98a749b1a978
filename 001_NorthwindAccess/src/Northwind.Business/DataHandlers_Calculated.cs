/*
 * Defines three typed query and insert wrappers over RelationsDataHandler, one each for sales by
 * category, sales totals by amount and shippers. In each wrapper, callers add where, order by,
 * group by and aggregate terms through nested parameter classes keyed by the wrapper's ColumnEnum.
 * Those classes turn each enum member into its name string and store the term in a plain inner
 * parameter object. Items() hands the four inner objects to the base handler, runs the base query
 * and casts every row to the entity type. Entities can also be queued with AddToCache and written
 * together in one transaction by UpdateCache.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Business.Relations
{
	
	/// <summary>
	/// Typed handler for Sales_by_Category rows. Query terms must be added through its nested
	/// parameter properties before Items() is called, because Items() reads only the inner objects
	/// those properties fill.
	/// </summary>
	public  class Sales_by_Category : RelationsDataHandler
	{
	    #region Enumeration
		
		/// <summary>
		/// Each member's name is the exact string passed on as the column name, so renaming a
		/// member changes the column the query uses. For example, ColumnEnum.ProductSales becomes
		/// "ProductSales".
		/// </summary>
		public enum ColumnEnum
		{
			CategoryID, 
			CategoryName, 
			ProductName, 
			ProductSales

		}

		#endregion
		#region QueryParameters
		private CustomWhereParameter whereParameterField;
        /// <summary>
        /// This property has a derived parameter type and hides the base handler's WhereParameter
        /// of the same name. The base property is set only inside Items(), through a reference
        /// typed as RelationsDataHandler.
        /// </summary>
        public CustomWhereParameter WhereParameter
        {
            get => whereParameterField;
            set => whereParameterField = value;
        }
        private CustomOrderByParameter orderByParameterField;
        public CustomOrderByParameter OrderByParameter
        {
            get => orderByParameterField;
            set => orderByParameterField = value;
        }
        private CustomGroupByParameter groupByParameterField;
        public CustomGroupByParameter GroupByParameter
        {
            get => groupByParameterField;
            set => groupByParameterField = value;
        }
        private CustomAggregateParameter aggregateParameterField;
        public CustomAggregateParameter AggregateParameter
        {
            get => aggregateParameterField;
            set => aggregateParameterField = value;
        }

		/// <summary>
		/// Inherits AggregateParameter but keeps its terms in a separate inner instance. That inner
		/// instance, not this object, is what Items() gives to the base handler.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter
		{
			/// <summary>
			/// Internal so the enclosing handler's Items() can read it. Outside callers can reach
			/// it only through the typed Add methods.
			/// </summary>
			internal AggregateParameter aggregateParameter = new AggregateParameter();
				
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				// Enum.GetName turns the member into its declared name. For example, Add(f,
				// ColumnEnum.CategoryName) stores the function f with the string "CategoryName".
				aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}	
		}

		/// <summary>
		/// Typed front for where conditions. All four Add overloads convert the column to its name
		/// and append the condition to the inner whereParameter in call order.
		/// </summary>
		public class CustomWhereParameter : WhereParameter {
			
			internal WhereParameter whereParameter = new WhereParameter();
			
			// Adding BETWEEN
			
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				// The BETWEEN form passes the column name and both bound values to the inner
				// parameter's three-argument Add.
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand
			
			
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				// Stores a single comparison of the column against value using the given operand.
				// The handler's filtered Items() overload uses this form for its first condition.
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column),operand, value  );
			}
			
			// Adding BETWEEN with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				// Same as the BETWEEN form above, with a leading conjunction that joins this
				// condition to the ones already stored.
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				// Used for the second and later conditions built by the filtered Items() overload,
				// joined with AND.
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column),  operand, value );
			}
		}
		
		public class CustomOrderByParameter : OrderByParameter 
		{

			/// <summary>
			/// The inner order-by list is kept in call order, so the first column added is the
			/// first sort key.
			/// </summary>
			internal OrderByParameter orderByParameter = new OrderByParameter();	
				
			/// <summary>
			/// When no direction is given, the column sorts ascending.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
			
		}

		public class CustomGroupByParameter : GroupByParameter 
		{
			/// <summary>
			/// Collects group-by columns as name strings for the base handler.
			/// </summary>
			internal GroupByParameter groupByParameter = new GroupByParameter();	
				
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
			
		}
		
		#endregion
		
		#region Cache
		
		// local cache
		/// <summary>
		/// This is a list of Northwind.Entities.Relations.Sales_by_Category objects which is being cached.
		/// </summary>
		protected List<Northwind.Entities.Relations.Sales_by_Category> _cacheItemList = new List<Northwind.Entities.Relations.Sales_by_Category>();
        /// <summary>
        /// Holds the list produced by the last Items() call. It stays null until Items() has run,
        /// and Result returns it as it stands.
        /// </summary>
        protected List<Northwind.Entities.Relations.Sales_by_Category> _entities = null;

        /// <summary>
        /// Gives the base handler an entity instance through _dataItem and creates all four
        /// parameter objects. Without them, the typed Add calls and Items() would dereference null.
        /// </summary>
        public Sales_by_Category()
        {
            _dataItem = new Northwind.Entities.Relations.Sales_by_Category();
            this.WhereParameter = new CustomWhereParameter();
            this.AggregateParameter = new CustomAggregateParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
        }



        /// <summary>
        /// Add an Northwind.Entities.Relations.Sales_by_Category to the local cache.
        /// </summary>
        /// <param name="item"></param>
        public void AddToCache(Northwind.Entities.Relations.Sales_by_Category item)
        {
            // Only queues the item in memory. Nothing reaches the base handler until UpdateCache
            // is called.
            _cacheItemList.Add(item);
        }


        /// <summary>
        /// Updates the cache inside a transaction
        /// </summary>
        public void UpdateCache()
        {
            // Opens a transaction, passes each queued item to the base Add in queue order, then
            // calls EndTransaction with true.
            base.BeginTransaction();

            foreach (Northwind.Entities.Relations.Sales_by_Category item in _cacheItemList)
            {
                base.Add(item);
            }

            base.EndTransaction( true );
            // The queue is emptied only after EndTransaction returns. If an Add throws,
            // EndTransaction and Clear are skipped and the queued items stay in the list.
            _cacheItemList.Clear();
        }
		
		#endregion 

		#region Add
		/// <summary>
        /// Adds a new Northwind.Entities.Relations.Sales_by_Category built from the given values.
        /// </summary>
        /// <returns>This returns a Northwind.Entities.Relations.Sales_by_Category object.</returns>
        public Northwind.Entities.Relations.Sales_by_Category Add(int CategoryID,string CategoryName,string ProductName,decimal ProductSales)
        {
            // Builds a new entity from the four values and passes it to the base Add. The object
            // the base returns is cast back to the entity type.
            return (Northwind.Entities.Relations.Sales_by_Category)base.Add(new Northwind.Entities.Relations.Sales_by_Category(CategoryID,CategoryName,ProductName,ProductSales));
        }
		#endregion 

		#region Items
		
        /// <summary>
        /// Gets a list of Northwind.Entities.Relations.Sales_by_Category using the where, order by and group by parameters.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Sales_by_Category> Items()
        {
            // Because the local is typed as the base class, the four assignments below set the
            // base handler's own parameter properties, not the hiding typed ones. The base
            // therefore receives the inner plain objects that the typed Add calls filled.
            RelationsDataHandler customDataHandler = this;
			customDataHandler.WhereParameter = WhereParameter.whereParameter;
            customDataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            customDataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            customDataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
            // The base Items() result is cast row by row to the entity type and copied to a new
            // list. A row of another type would make the cast throw during ToList.
            _entities = customDataHandler.Items().Cast<Northwind.Entities.Relations.Sales_by_Category>().ToList() as List<Northwind.Entities.Relations.Sales_by_Category>;
            return _entities;
        }
		
		/// <summary>
        /// Gets a list of Northwind.Entities.Relations.Sales_by_Category.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Sales_by_Category> Items(int? CategoryID,string CategoryName,string ProductName,decimal? ProductSales)
        {
           // Clearing first drops every where condition added earlier through WhereParameter.Add,
           // so only the arguments of this call filter the query. Order by, group by and aggregate
           // terms are left as they are.
           WhereParameter.whereParameter.Clear();
			
			// Each non-null argument adds an equality test. The first one has no conjunction,
			// because the count is still zero, and later ones are joined with AND. For example,
			// CategoryID 3 and ProductName "X" give CategoryID = 3 AND ProductName = "X". If every
			// argument is null, no condition is added.
			if(CategoryID!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID); 
			
			if(CategoryName!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName); 
			
			if(ProductName!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName); 
			
			if(ProductSales!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductSales, sqlEnum.OperandEnum.Equal, ProductSales); 
			
            // Runs the shared query path, so the filters built above are combined with any order
            // by, group by or aggregate terms already set.
            return Items();
            
        }		
		#endregion 

		/// <summary>
		/// Returns the list cached by the last Items() call without querying again. It is null
		/// before the first call.
		/// </summary>
		public List<Northwind.Entities.Relations.Sales_by_Category> Result
        {
            get {
                return _entities;
            }
        }
        /// <summary>
        /// Adds the given Northwind.Entities.Relations.Sales_by_Category.
        /// </summary>
        public new Northwind.Entities.Relations.Sales_by_Category Add(Northwind.Entities.Relations.Sales_by_Category item)
        {
			// The new modifier hides the base Add so callers get the entity type back. The cast
			// throws if the base returns a different type.
			return (Northwind.Entities.Relations.Sales_by_Category)base.Add(item);
        }
    }

	/// <summary>
	/// Typed handler for Sales_Totals_by_Amount rows, built the same way as the one above. Its
	/// columns are sale amount, order id, company name and shipped date.
	/// </summary>
	public  class Sales_Totals_by_Amount : RelationsDataHandler
	{
	    #region Enumeration
		
		/// <summary>
		/// These names become the column strings. For example, ColumnEnum.ShippedDate is passed on
		/// as "ShippedDate".
		/// </summary>
		public enum ColumnEnum
		{
			SaleAmount, 
			OrderID, 
			CompanyName, 
			ShippedDate

		}

		#endregion
		#region QueryParameters
		private CustomWhereParameter whereParameterField;
        public CustomWhereParameter WhereParameter
        {
            get => whereParameterField;
            set => whereParameterField = value;
        }
        private CustomOrderByParameter orderByParameterField;
        public CustomOrderByParameter OrderByParameter
        {
            get => orderByParameterField;
            set => orderByParameterField = value;
        }
        private CustomGroupByParameter groupByParameterField;
        public CustomGroupByParameter GroupByParameter
        {
            get => groupByParameterField;
            set => groupByParameterField = value;
        }
        private CustomAggregateParameter aggregateParameterField;
        public CustomAggregateParameter AggregateParameter
        {
            get => aggregateParameterField;
            set => aggregateParameterField = value;
        }

		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
				
			/// <summary>
			/// Pairs an aggregate function with the column's name string in the inner aggregate
			/// list.
			/// </summary>
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}	
		}

		/// <summary>
		/// The conditions are stored in the inner whereParameter, which is what Items() hands to
		/// the base handler.
		/// </summary>
		public class CustomWhereParameter : WhereParameter {
			
			internal WhereParameter whereParameter = new WhereParameter();
			
			// Adding BETWEEN
			
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand
			
			
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column),operand, value  );
			}
			
			// Adding BETWEEN with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column),  operand, value );
			}
		}
		
		public class CustomOrderByParameter : OrderByParameter 
		{

			internal OrderByParameter orderByParameter = new OrderByParameter();	
				
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
			
		}

		public class CustomGroupByParameter : GroupByParameter 
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();	
				
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
			
		}
		
		#endregion
		
		#region Cache
		
		// local cache
		/// <summary>
		/// This is a list of Northwind.Entities.Relations.Sales_Totals_by_Amount objects which is being cached.
		/// </summary>
		protected List<Northwind.Entities.Relations.Sales_Totals_by_Amount> _cacheItemList = new List<Northwind.Entities.Relations.Sales_Totals_by_Amount>();
        /// <summary>
        /// Stays null until the first Items() call; Result reads this field.
        /// </summary>
        protected List<Northwind.Entities.Relations.Sales_Totals_by_Amount> _entities = null;

        /// <summary>
        /// The four parameter objects are created here, so Items() and the typed Add calls find
        /// them non-null.
        /// </summary>
        public Sales_Totals_by_Amount()
        {
            _dataItem = new Northwind.Entities.Relations.Sales_Totals_by_Amount();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }



        /// <summary>
        /// Add an Northwind.Entities.Relations.Sales_Totals_by_Amount to the local cache.
        /// </summary>
        /// <param name="item"></param>
        public void AddToCache(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
            _cacheItemList.Add(item);
        }


        /// <summary>
        /// Updates the cache inside a transaction
        /// </summary>
        public void UpdateCache()
        {
            // All queued Sales_Totals_by_Amount items go to the base Add inside one
            // BeginTransaction and EndTransaction(true) pair, in the order they were queued.
            base.BeginTransaction();

            foreach (Northwind.Entities.Relations.Sales_Totals_by_Amount item in _cacheItemList)
            {
                base.Add(item);
            }

            base.EndTransaction( true );
            // If the loop throws, this line is not reached and the queue keeps its items.
            _cacheItemList.Clear();
        }
		
		#endregion 

		#region Add
		/// <summary>
        /// Adds a new Northwind.Entities.Relations.Sales_Totals_by_Amount built from the given values.
        /// </summary>
        /// <returns>This returns a Northwind.Entities.Relations.Sales_Totals_by_Amount object.</returns>
        public Northwind.Entities.Relations.Sales_Totals_by_Amount Add(decimal SaleAmount,int OrderID,string CompanyName,DateTime ShippedDate)
        {
            // SaleAmount, OrderID, CompanyName and ShippedDate are passed to the entity
            // constructor in that order.
            return (Northwind.Entities.Relations.Sales_Totals_by_Amount)base.Add(new Northwind.Entities.Relations.Sales_Totals_by_Amount(SaleAmount,OrderID,CompanyName,ShippedDate));
        }
		#endregion 

		#region Items
		
        /// <summary>
        /// Gets a list of Northwind.Entities.Relations.Sales_Totals_by_Amount using the where, order by and group by parameters.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Items()
        {
            // Setting the properties through the base-typed reference makes the base query use the
            // inner parameter objects.
            RelationsDataHandler customDataHandler = this;
			customDataHandler.WhereParameter = WhereParameter.whereParameter;
            customDataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            customDataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            customDataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
            _entities = customDataHandler.Items().Cast<Northwind.Entities.Relations.Sales_Totals_by_Amount>().ToList() as List<Northwind.Entities.Relations.Sales_Totals_by_Amount>;
            return _entities;
        }
		
		/// <summary>
        /// Gets a list of Northwind.Entities.Relations.Sales_Totals_by_Amount.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Items(decimal? SaleAmount,int? OrderID,string CompanyName,DateTime? ShippedDate)
        {
           // Earlier where conditions are removed. The other three parameter lists keep their
           // terms.
           WhereParameter.whereParameter.Clear();
			
			// For example, SaleAmount 100 and CompanyName "C" give SaleAmount = 100 AND
			// CompanyName = "C". The first condition set has no conjunction, and every later one
			// gets AND.
			if(SaleAmount!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.SaleAmount, sqlEnum.OperandEnum.Equal, SaleAmount); 
			
			if(OrderID!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID); 
			
			if(CompanyName!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName); 
			
			// ShippedDate is compared for equality with the full DateTime value, so a condition
			// matches only that exact value, time part included.
			if(ShippedDate!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate); 
			
            // Delegates to the parameterless Items(), which stores its list in _entities and
            // returns it.
            return Items();
            
        }		
		#endregion 

		/// <summary>
		/// Gives the rows from the last Items() call, or null if Items() has not run.
		/// </summary>
		public List<Northwind.Entities.Relations.Sales_Totals_by_Amount> Result
        {
            get {
                return _entities;
            }
        }
        /// <summary>
        /// Adds the given Northwind.Entities.Relations.Sales_Totals_by_Amount.
        /// </summary>
        public new Northwind.Entities.Relations.Sales_Totals_by_Amount Add(Northwind.Entities.Relations.Sales_Totals_by_Amount item)
        {
			return (Northwind.Entities.Relations.Sales_Totals_by_Amount)base.Add(item);
        }
    }

	/// <summary>
	/// Typed handler for Shippers rows, with the same parameter, cache and query structure as the
	/// handlers above. It has three columns: ShipperID, CompanyName and Phone.
	/// </summary>
	public  class Shippers : RelationsDataHandler
	{
	    #region Enumeration
		
		/// <summary>
		/// Each name is sent as the column string. For example, ColumnEnum.Phone becomes "Phone".
		/// </summary>
		public enum ColumnEnum
		{
			ShipperID, 
			CompanyName, 
			Phone

		}

		#endregion
		#region QueryParameters
		private CustomWhereParameter whereParameterField;
        public CustomWhereParameter WhereParameter
        {
            get => whereParameterField;
            set => whereParameterField = value;
        }
        private CustomOrderByParameter orderByParameterField;
        public CustomOrderByParameter OrderByParameter
        {
            get => orderByParameterField;
            set => orderByParameterField = value;
        }
        private CustomGroupByParameter groupByParameterField;
        public CustomGroupByParameter GroupByParameter
        {
            get => groupByParameterField;
            set => groupByParameterField = value;
        }
        private CustomAggregateParameter aggregateParameterField;
        public CustomAggregateParameter AggregateParameter
        {
            get => aggregateParameterField;
            set => aggregateParameterField = value;
        }

		public class CustomAggregateParameter : AggregateParameter
		{
			internal AggregateParameter aggregateParameter = new AggregateParameter();
				
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
			{
				aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
			}	
		}

		public class CustomWhereParameter : WhereParameter {
			
			internal WhereParameter whereParameter = new WhereParameter();
			
			// Adding BETWEEN
			
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand
			
			
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column),operand, value  );
			}
			
			// Adding BETWEEN with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom , object valueTo)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom , valueTo );
			}
			
			// Adding operand with conjunction
			
			public void Add( sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
			{
				whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column),  operand, value );
			}
		}
		
		public class CustomOrderByParameter : OrderByParameter 
		{

			internal OrderByParameter orderByParameter = new OrderByParameter();	
				
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
			{
				orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
			}
			
		}

		public class CustomGroupByParameter : GroupByParameter 
		{
			internal GroupByParameter groupByParameter = new GroupByParameter();	
				
			public void Add(ColumnEnum column)
			{
				groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
			}
			
		}
		
		#endregion
		
		#region Cache
		
		// local cache
		/// <summary>
		/// This is a list of Northwind.Entities.Relations.Shippers objects which is being cached.
		/// </summary>
		protected List<Northwind.Entities.Relations.Shippers> _cacheItemList = new List<Northwind.Entities.Relations.Shippers>();
        protected List<Northwind.Entities.Relations.Shippers> _entities = null;

        /// <summary>
        /// Sets up the entity instance for the base handler and the four typed parameter holders.
        /// </summary>
        public Shippers()
        {
            _dataItem = new Northwind.Entities.Relations.Shippers();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }



        /// <summary>
        /// Add an Northwind.Entities.Relations.Shippers to the local cache.
        /// </summary>
        /// <param name="item"></param>
        public void AddToCache(Northwind.Entities.Relations.Shippers item)
        {
            _cacheItemList.Add(item);
        }


        /// <summary>
        /// Updates the cache inside a transaction
        /// </summary>
        public void UpdateCache()
        {
            // One transaction covers the whole queue. EndTransaction(true) runs only after every
            // base Add has returned.
            base.BeginTransaction();

            foreach (Northwind.Entities.Relations.Shippers item in _cacheItemList)
            {
                base.Add(item);
            }

            base.EndTransaction( true );
            // Emptying the queue here means a second UpdateCache with nothing queued in between
            // adds no items.
            _cacheItemList.Clear();
        }
		
		#endregion 

	#region GenericAdd
        /// <summary>
		/// Adds a new Northwind.Entities.Relations.Shippers built from the given values.
        /// </summary>
        /// <returns>This returns a Northwind.Entities.Relations.Shippers object.</returns>
        public Northwind.Entities.Relations.Shippers Add(int ShipperID,string CompanyName,string Phone)
        {
			// The three values are passed to the Shippers constructor in declared order, and the
			// base result is cast back.
			return (Northwind.Entities.Relations.Shippers)base.Add(new Northwind.Entities.Relations.Shippers(ShipperID,CompanyName,Phone));
        }
		#endregion 
		#region Items
		
        /// <summary>
        /// Gets a list of Northwind.Entities.Relations.Shippers using the where, order by and group by parameters.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Shippers> Items()
        {
            // This reference has the base static type, so the assignments below reach the base
            // handler's parameters and hand it the inner lists.
            RelationsDataHandler customDataHandler = this;
			customDataHandler.WhereParameter = WhereParameter.whereParameter;
            customDataHandler.OrderByParameter = OrderByParameter.orderByParameter;
            customDataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            customDataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
            _entities = customDataHandler.Items().Cast<Northwind.Entities.Relations.Shippers>().ToList() as List<Northwind.Entities.Relations.Shippers>;
            return _entities;
        }
		
		/// <summary>
        /// Gets a list of Northwind.Entities.Relations.Shippers.
        /// </summary>
        public System.Collections.Generic.List<Northwind.Entities.Relations.Shippers> Items(int? ShipperID,string CompanyName,string Phone)
        {
           // Clearing here means only this call's arguments form the where clause.
           WhereParameter.whereParameter.Clear();
			
			// For example, ShipperID 2 and Phone "P" give ShipperID = 2 AND Phone = "P". A null
			// argument adds no condition.
			if(ShipperID!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperID, sqlEnum.OperandEnum.Equal, ShipperID); 
			
			if(CompanyName!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName); 
			
			// Phone is matched by equality, like the other columns.
			if(Phone!=null)
				if(WhereParameter.whereParameter.Count==0)
                    this.WhereParameter.Add( ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone);
                else
                    this.WhereParameter.Add(  sqlEnum.ConjunctionEnum.AND, ColumnEnum.Phone, sqlEnum.OperandEnum.Equal, Phone); 
			
            return Items();
            
        }		
		#endregion 
		/// <summary>
        /// Gets a list of Northwind.Entities.Relations.Shippers.
        /// </summary>
        public List<Northwind.Entities.Relations.Shippers> Result
        {
            get {
                return _entities;
            }
        }
        /// <summary>
        /// Adds the given Northwind.Entities.Relations.Shippers.
        /// </summary>
        /// <param name="item"></param>
        public new Northwind.Entities.Relations.Shippers Add(Northwind.Entities.Relations.Shippers item)
        {
			// Hides the base Add and casts its result, so callers get a Shippers object back.
			return (Northwind.Entities.Relations.Shippers)base.Add(item);
        }
	}
}

#pragma warning restore 1591
