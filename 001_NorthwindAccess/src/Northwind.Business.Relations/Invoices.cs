/*
 * Exposes typed querying and inserting of Invoices entity rows on top of RelationsDataHandler.
 * Callers name columns through ColumnEnum, and the nested Custom*Parameter classes turn each
 * member into its name string before storing it in an inner plain parameter object. Items() copies
 * those inner objects into the base handler's parameter properties, runs the base query, and keeps
 * the cast list for Result. Rows are written either at once through the Add overloads, or queued
 * with AddToCache and flushed together by UpdateCache inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlTypes;

namespace Northwind.Business.Relations {
	#region Class Invoices
	/// <summary>
	/// Encapsulated data access for view - Invoices (dbo.Invoices)
	/// </summary>
	public class Invoices : RelationsDataHandler {
		#region Default Constructor
			/// <summary>
			/// Sets the entity the base handler works with, then creates the four custom parameter
			/// holders; Items() reads each holder's inner field, so all four must be non-null
			/// before any query.
			/// </summary>
			public Invoices() {
				_dataItem = new Northwind.Entities.Relations.Invoices();

				// Create custom parameters
				WhereParameter = new CustomWhereParameter();

				// Sort, grouping and aggregate holders are not reset by the filtering Items
				// overloads, so entries added here persist across calls on the same instance.
				OrderByParameter = new CustomOrderByParameter();

				GroupByParameter = new CustomGroupByParameter();

				AggregateParameter = new CustomAggregateParameter();

			}
			#endregion	// Default Constructor

		#region Public Custom WhereParameter
		/// <summary>
		/// Gets or Sets CustomWhereParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public CustomWhereParameter WhereParameter {
			get { return _whereParameter; }
			set { _whereParameter = value; }
		}
		/// <summary>
		/// Backing field for the WhereParameter property above; that property hides the base
		/// handler's property of the same name, which Items() reaches only through a base-typed
		/// reference.
		/// </summary>
		CustomWhereParameter _whereParameter;

		/// <summary>
		/// Gets or Sets CustomOrderByParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public CustomOrderByParameter OrderByParameter {
			get { return _orderByParameter; }
			set { _orderByParameter = value; }
		}
		CustomOrderByParameter _orderByParameter;

		/// <summary>
		/// Gets or Sets CustomGroupByParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public CustomGroupByParameter GroupByParameter {
			get { return _groupByParameter; }
			set { _groupByParameter = value; }
		}
		CustomGroupByParameter _groupByParameter;

		/// <summary>
		/// Gets or Sets CustomAggregateParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public CustomAggregateParameter AggregateParameter {
			get { return _aggregateParameter; }
			set { _aggregateParameter = value; }
		}
		CustomAggregateParameter _aggregateParameter;

		/// <summary>
		/// CustomWhereParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public class CustomWhereParameter : WhereParameter {
			/// <summary>
			/// Inner list that actually collects the conditions; the Add overloads write only here,
			/// and Items() hands this object, not the outer instance, to the base handler.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();

			/// <summary>
			/// Add custom Between param 
			/// </summary>
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
				// The column goes in as its enum member name, e.g. ColumnEnum.ShipCity becomes
				// "ShipCity", and the range is given by valueFrom and valueTo.
				this.whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			/// <summary>
			/// Add custom param 
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
				// Enum.GetName returns null for an int cast to ColumnEnum that matches no member,
				// so such a value reaches the inner list as a null column name.
				this.whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
	
			/// <summary>
			/// Add custom Between param 
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
				// Same range condition as the first overload, but joined to the earlier conditions
				// with the given conjunction.
				this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			/// <summary>
			/// Add custom param 
			/// </summary>
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
				// Conjunction form used when the list already holds a condition; the filtering
				// Items overloads use AND here for every condition after the first.
				this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}

		}
		#endregion	// Public Custom WhereParameter

		#region Public Custom OrderByParameter
		/// <summary>
		/// CustomOrderByParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public class CustomOrderByParameter : OrderByParameter {
			/// <summary>
			/// Holds the sort columns in the order added; Items() passes this inner object to the
			/// base handler.
			/// </summary>
			internal OrderByParameter orderByParameter = new OrderByParameter();

			/// <summary>
			/// Add custom param 
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC) {
				// Direction defaults to ascending, so Add(ColumnEnum.OrderDate) sorts by
				// "OrderDate" ASC.
				this.orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), direction);
			}

		}
		#endregion	// Public Custom OrderByParameter

		#region Public Custom GroupByParameter
		/// <summary>
		/// CustomGroupByParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public class CustomGroupByParameter : GroupByParameter {
			internal GroupByParameter groupByParameter = new GroupByParameter();

			/// <summary>
			/// Add custom params 
			/// </summary>
			public void Add(ColumnEnum column) {
				// Stores the column's member name, e.g. ColumnEnum.Country becomes "Country", for
				// grouping.
				this.groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
			}

		}
		#endregion	// Public Custom GroupByParameter

		#region Public Custom AggregateParameter
		/// <summary>
		/// CustomAggregateParameter for Northwind.Business.Relations.Invoices
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter {
			internal AggregateParameter aggregateParameter = new AggregateParameter();

			/// <summary>
			/// Add custom aggregate param 
			/// </summary>
			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column) {
				// Pairs the aggregate function with the member name of the column it applies to.
				this.aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
			}

		}
		#endregion	// Public Custom AggregateParameter

		#region Custom Column Enum
		/// <summary>
		/// Member names double as column name strings through Enum.GetName, so renaming a member
		/// changes the column the query refers to; values run 0 to 25 in declaration order.
		/// </summary>
		public enum ColumnEnum : int {
			ShipName = 0,
			ShipAddress = 1,
			ShipCity = 2,
			ShipRegion = 3,
			ShipPostalCode = 4,
			ShipCountry = 5,
			CustomerID = 6,
			CustomerName = 7,
			Address = 8,
			City = 9,
			Region = 10,
			PostalCode = 11,
			Country = 12,
			Salesperson = 13,
			OrderID = 14,
			OrderDate = 15,
			RequiredDate = 16,
			ShippedDate = 17,
			ShipperName = 18,
			ProductID = 19,
			ProductName = 20,
			UnitPrice = 21,
			Quantity = 22,
			Discount = 23,
			ExtendedPrice = 24,
			Freight = 25,
		}
		#endregion	// Custom Column Enum

		#region Lists
		/// <summary>
		/// Entities queued by AddToCache; nothing in it is written until UpdateCache runs.
		/// </summary>
		protected List<Northwind.Entities.Relations.Invoices> _cacheItemList = new List<Northwind.Entities.Relations.Invoices>();
		/// <summary>
		/// Holds the list from the most recent Items() call and stays null until the first query.
		/// </summary>
		protected List<Northwind.Entities.Relations.Invoices> _entities = null;

		/// <summary>
		/// Only queues the item; no data access happens here.
		/// </summary>
		public void AddToCache(Northwind.Entities.Relations.Invoices item) {
			_cacheItemList.Add(item);
		}

		/// <summary>
		/// Writes every queued entity inside one transaction, then empties the queue.
		/// </summary>
		public void UpdateCache() {
			BeginTransaction();
			IDataItem dataItem;
			foreach (Northwind.Entities.Relations.Invoices item in this._cacheItemList) {
				dataItem = item;
				// Passing through the IDataItem variable selects the base class's Add rather than
				// the typed Add declared in this class.
				base.Add(dataItem);
			}
			// Reached only when every Add succeeded; an exception in the loop skips both this call
			// and the Clear below, so the queue keeps all its items.
			EndTransaction(true);
			// Clearing after the commit stops a second UpdateCache from writing the same entities
			// again.
			_cacheItemList.Clear();
		}

		/// <summary>
		/// Builds an entity from all 26 column values in the view's column order and writes it at
		/// once, returning the stored item cast back to the entity type.
		/// </summary>
		public Northwind.Entities.Relations.Invoices Add(string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CustomerID, string CustomerName, string Address, string City, string Region, string PostalCode, string Country, string Salesperson, int OrderID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, string ShipperName, int ProductID, string ProductName, decimal UnitPrice, Int16 Quantity, float Discount, decimal ExtendedPrice, decimal Freight) {
#pragma warning disable 612,618
			return (Northwind.Entities.Relations.Invoices)base.Add(new Northwind.Entities.Relations.Invoices(ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CustomerID, CustomerName, Address, City, Region, PostalCode, Country, Salesperson, OrderID, OrderDate, RequiredDate, ShippedDate, ShipperName, ProductID, ProductName, UnitPrice, Quantity, Discount, ExtendedPrice, Freight));
#pragma warning restore 612,618
		}

		/// <summary>
		/// Gets a generic list of Northwind.Entities.Relations.Invoices item(s) 
		/// using the params stored in this "Northwind.Business.Relations.Invoices" instance
		/// </summary>
		public List<Northwind.Entities.Relations.Invoices> Items() {
			// Viewing this instance as RelationsDataHandler makes the assignments below set the
			// base handler's parameter properties instead of the hiding custom ones.
			RelationsDataHandler data = this;
			// Each inner parameter object, filled by the custom Add calls, is handed to the base
			// handler here; without this step the base query would not see those entries.
			data.WhereParameter = WhereParameter.whereParameter;
			data.OrderByParameter = OrderByParameter.orderByParameter;
			data.GroupByParameter = GroupByParameter.groupByParameter;
			data.AggregateParameter = AggregateParameter.aggregateParameter;

			// The base query returns untyped items; Cast throws if any item is not an Invoices
			// entity, and the list is kept in _entities for Result.
			_entities = data.Items().Cast<Northwind.Entities.Relations.Invoices>().ToList<Northwind.Entities.Relations.Invoices>();

			return _entities;
		}

		/// <summary>
		/// Gets a generic list of Northwind.Entities.Relations.Invoices item(s) 
		/// </summary>
		public List<Northwind.Entities.Relations.Invoices> Items(int OrderID, int ProductID) {
			// Drops all earlier conditions so only OrderID and ProductID filter this query; sort,
			// grouping and aggregate entries stay as they were.
			this.WhereParameter.whereParameter.Clear();

			// Right after Clear the count is zero, so OrderID is added without a conjunction.
			if (this.WhereParameter.whereParameter.Count == 0) {
				this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			} else {
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			}
			// OrderID is now in the list, so ProductID goes in with AND; e.g. (10248, 11) gives
			// OrderID = 10248 AND ProductID = 11.
			if (this.WhereParameter.whereParameter.Count == 0) {
				this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			} else {
				this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			}

			// Runs the common query path, which also stores the list in Result.
			return Items();
		}

		/// <summary>
		/// Gets a generic list of Northwind.Entities.Relations.Invoices item(s) 
		/// </summary>
		public List<Northwind.Entities.Relations.Invoices> Items(
			string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, 
			string ShipCountry, string CustomerID, string CustomerName, string Address, string City, 
			string Region, string PostalCode, string Country, string Salesperson, int? OrderID, 
			DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, string ShipperName, int? ProductID, 
			string ProductName, decimal? UnitPrice, Int16? Quantity, float? Discount, decimal? ExtendedPrice, 
			decimal? Freight		) {
			// Starts from an empty condition list; each non-null argument adds one equality
			// condition in parameter order, and a null argument adds nothing.
			this.WhereParameter.whereParameter.Clear();

 			// The first non-null argument becomes the opening condition with no conjunction, and
 			// every later one is joined with AND.
 			if (ShipName != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
 				}
			}
 			if (ShipAddress != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
 				}
			}
 			if (ShipCity != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
 				}
			}
 			if (ShipRegion != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
 				}
			}
 			if (ShipPostalCode != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
 				}
			}
 			if (ShipCountry != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
 				}
			}
 			// For a call with only CustomerID "ALFKI" and Quantity 5 set, this block adds
 			// CustomerID = "ALFKI" as the first condition, and the Quantity block later adds it
 			// with AND.
 			if (CustomerID != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
 				}
			}
 			if (CustomerName != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.CustomerName, sqlEnum.OperandEnum.Equal, CustomerName);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerName, sqlEnum.OperandEnum.Equal, CustomerName);
 				}
			}
 			if (Address != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
 				}
			}
 			if (City != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
 				}
			}
 			if (Region != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
 				}
			}
 			if (PostalCode != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
 				}
			}
 			if (Country != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
 				}
			}
 			if (Salesperson != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Salesperson, sqlEnum.OperandEnum.Equal, Salesperson);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Salesperson, sqlEnum.OperandEnum.Equal, Salesperson);
 				}
			}
 			// For a nullable value type, != null tests HasValue; the boxed value is stored, so an
 			// empty OrderID adds no condition.
 			if (OrderID != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
 				}
			}
 			// Dates are matched with Equal, so a stored time part has to match exactly as well.
 			if (OrderDate != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
 				}
			}
 			if (RequiredDate != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
 				}
			}
 			if (ShippedDate != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
 				}
			}
 			if (ShipperName != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ShipperName, sqlEnum.OperandEnum.Equal, ShipperName);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperName, sqlEnum.OperandEnum.Equal, ShipperName);
 				}
			}
 			if (ProductID != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
 				}
			}
 			if (ProductName != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
 				}
			}
 			if (UnitPrice != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
 				}
			}
 			if (Quantity != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
 				}
			}
 			// Discount is compared as a float with Equal, so the value must match the stored one
 			// exactly.
 			if (Discount != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
 				}
			}
 			if (ExtendedPrice != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal, ExtendedPrice);
 				}
			}
 			if (Freight != null) {
 				if (this.WhereParameter.whereParameter.Count == 0) {
 					this.WhereParameter.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
 				} else {
 					this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
 				}
			}
			// With every argument null, the list stays empty and the query runs with no WHERE
			// conditions.
			return Items();
		}

		/// <summary>
		/// Gets List of Northwind.Entities.Relations.Invoices item(s) from the last query
		/// </summary>
		public List<Northwind.Entities.Relations.Invoices> Result {
			// Returns the list from the last Items call, or null if no query has run; it does not
			// run a new query.
			get { return _entities; }
		}
		#endregion	// Lists

#pragma warning disable 612,618
        /// <summary>
        /// Hides the base Add so callers get back the typed entity; the base call still performs
        /// the write.
        /// </summary>
        public new Northwind.Entities.Relations.Invoices Add(Northwind.Entities.Relations.Invoices item) {
			return (Northwind.Entities.Relations.Invoices)base.Add(item);
		}
#pragma warning restore 612,618
	}
	#endregion	// Class Invoices
}
