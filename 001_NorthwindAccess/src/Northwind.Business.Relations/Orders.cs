/*
 * Provides typed querying and writing of order records on top of RelationsDataHandler. Four nested
 * parameter classes take ColumnEnum members, turn each into its name with Enum.GetName, and store
 * the result in an inner parameter object. Items() hands those inner objects to the base handler,
 * runs its query, casts the rows to Orders entities and keeps the list for Result. The filtering
 * overloads of Items rebuild the where conditions from their arguments and then call Items().
 * Writes go straight through Add, or are buffered with AddToCache and written together by
 * UpdateCache inside one transaction.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;

using EntitiesRelations = Northwind.Entities.Relations;

namespace Northwind.Business.Relations {
    /// <summary>
	/// Represents the [Orders] business object.
	/// </summary>
    public class Orders : RelationsDataHandler {
        /// <summary>
		/// Represents an aggregate parameter generator for the custom aggregate parameter.
		/// </summary>
		public class CustomAggregateParameter : AggregateParameter {
			/// <summary>
			/// Aggregates added through this class go into this inner object, not into the
			/// inherited state; Items() passes this object to the base handler.
			/// </summary>
			internal AggregateParameter aggregateParameter = new AggregateParameter();


			public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column) {
				// The enum member's name is forwarded as the column name, so ColumnEnum.Freight
				// becomes the text "Freight".
				aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
			}
		}

		/// <summary>
		/// Represents a where parameter generator for the custom where parameter.
		/// </summary>
		public class CustomWhereParameter : WhereParameter {
			/// <summary>
			/// Every Add overload below writes into this inner instance, and Items() sends it to
			/// the base handler as the where filter.
			/// </summary>
			internal WhereParameter whereParameter = new WhereParameter();


			//takes betweenColumn & operand & value from & value to, no conjunction
			public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
				// Forwards the column name and both bounds to the inner parameter; the operand
				// argument is not passed on.
				whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			//takes column & operand & value
			public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
				whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
			//takes conjunction & betweenColumn & operand & value from & value to
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo) {
				// Same as the between overload above, but a conjunction joins this condition to
				// the ones already added.
				whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
			}

			//takes conjunction & column & operand & value
			public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value) {
				whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
			}
		}


		/// <summary>
		/// Represents an order by parameter generator for the custom order by parameter.
		/// </summary>
		public class CustomOrderByParameter : OrderByParameter {
			/// <summary>
			/// Sort columns are collected here in the order they are added, and Items() passes this
			/// object to the base handler.
			/// </summary>
			internal OrderByParameter orderByParameter = new OrderByParameter();


			/// <summary>
			/// Direction defaults to ascending, so Add(ColumnEnum.OrderDate) sorts by OrderDate
			/// ASC.
			/// </summary>
			public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC) {
				orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), direction);
			}
		}


		/// <summary>
		/// Represents an group by parameter generator for the custom group by parameter.
		/// </summary>
		public class CustomGroupByParameter : GroupByParameter {
			/// <summary>
			/// Grouping columns are collected here, and Items() passes this object to the base
			/// handler.
			/// </summary>
			internal GroupByParameter groupByParameter = new GroupByParameter();


			public void Add(ColumnEnum column) {
				groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
			}
		}


		/// <summary>
		/// Member names are sent as column names by the parameter classes, so renaming a member
		/// changes the column that queries refer to.
		/// </summary>
		public enum ColumnEnum {
			OrderID,

			CustomerID,

			EmployeeID,

			OrderDate,

			RequiredDate,

			ShippedDate,

			ShipVia,

			Freight,

			ShipName,

			ShipAddress,

			ShipCity,

			ShipRegion,

			ShipPostalCode,

			ShipCountry

		}

		/// <summary>
		/// These settable properties hide same-named members of the base handler; assigning a new
		/// instance replaces the conditions that the next Items() call sends.
		/// </summary>
		public CustomWhereParameter WhereParameter { get; set; }
		public CustomOrderByParameter OrderByParameter { get; set; }
		public CustomGroupByParameter GroupByParameter { get; set; }
		public CustomAggregateParameter AggregateParameter { get; set; }

		/// <summary>
		/// Holds entities queued by AddToCache until UpdateCache writes them and empties the list.
		/// </summary>
		protected List<EntitiesRelations.Orders> _cacheItemList = new List<EntitiesRelations.Orders>();
		/// <summary>
		/// Stays null until the first Items() call, so Result returns null before any query has
		/// run.
		/// </summary>
		protected List<EntitiesRelations.Orders> _entities = null;

        public Orders() {
            // Sets the inherited _dataItem to an empty Orders entity before the parameter builders
            // are created.
            _dataItem = new EntitiesRelations.Orders();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

		public void AddToCache(EntitiesRelations.Orders item) {
			_cacheItemList.Add(item);
		}


		/// <summary>
		/// Items are written in the order they were cached. The list is cleared only after
		/// EndTransaction returns, so an exception thrown by an Add leaves every queued item in the
		/// cache.
		/// </summary>
		public void UpdateCache() {
			this.BeginTransaction();
			foreach (EntitiesRelations.Orders item in _cacheItemList) {
				base.Add(item);
			}
			this.EndTransaction(true);
			_cacheItemList.Clear();
		}

        public EntitiesRelations.Orders Add(int OrderID, EntitiesRelations.Customers CustomerID, EntitiesRelations.Employees EmployeeID, System.DateTime OrderDate, System.DateTime RequiredDate, System.DateTime ShippedDate, int ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry) {
			// Builds the entity from the field values and casts the base handler's return value
			// back to Orders. Customer and employee are passed as related entities here, while the
			// filtering Items overload takes their IDs.
			return (EntitiesRelations.Orders)base.Add(new EntitiesRelations.Orders(OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry));
        }

		public List<EntitiesRelations.Orders> Items() {
			// Through a reference typed as RelationsDataHandler, the assignments below reach the
			// base class's parameter members rather than this class's hiding Custom properties.
			RelationsDataHandler handler = this;

			handler.WhereParameter = WhereParameter.whereParameter;
			handler.OrderByParameter = OrderByParameter.orderByParameter;
			handler.GroupByParameter = GroupByParameter.groupByParameter;
			handler.AggregateParameter = AggregateParameter.aggregateParameter;

			// Each row the base handler returns is cast to Orders, so any other entity type would
			// make Cast throw. The list is also stored for Result.
			_entities = handler.Items().Cast<EntitiesRelations.Orders>().ToList();
			return _entities;
		}

		public List<EntitiesRelations.Orders> Items(int OrderID) {
			// Clearing first drops any earlier filters, so the query selects only the given
			// OrderID, and the Count check below always takes the first branch.
			WhereParameter.whereParameter.Clear();

			if (WhereParameter.whereParameter.Count == 0) {
				WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			} else {
				WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			}

			return Items();
		}
		/// <summary>
		/// Gets a list of [Orders] entities.
		/// </summary>
		/// <returns>Returns a list of [Orders] entities.</returns>
		public List<EntitiesRelations.Orders> Items(int? OrderID, string CustomerID, int? EmployeeID, System.DateTime? OrderDate, System.DateTime? RequiredDate, System.DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry) {
			// Rebuilds the filter from scratch. Each non-null argument adds an equality condition,
			// in parameter order. The first condition has no conjunction and every later one is
			// joined with AND. For example, OrderID 10248 with ShipCity "Reims" gives OrderID =
			// 10248 AND ShipCity = "Reims". If every argument is null, no condition is added and
			// Items() runs without a where filter.
			WhereParameter.whereParameter.Clear();

			if (OrderID != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
				}
			}


			// CustomerID is matched as a string value against the CustomerID column.
			if (CustomerID != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
				}
			}


			if (EmployeeID != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				}
			}


			if (OrderDate != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
				}
			}


			if (RequiredDate != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
				}
			}


			if (ShippedDate != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
				}
			}


			if (ShipVia != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
				}
			}


			if (Freight != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
				}
			}


			if (ShipName != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
				}
			}


			if (ShipAddress != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
				}
			}


			if (ShipCity != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
				}
			}


			if (ShipRegion != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
				}
			}


			if (ShipPostalCode != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
				}
			}


			if (ShipCountry != null) {
				if (WhereParameter.whereParameter.Count == 0) {
					WhereParameter.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
				} else {
					WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
				}
			}


			// Any sort, group and aggregate settings left from earlier calls still apply, because
			// only the where conditions are cleared.
			return Items();
		}


		/// <summary>
		/// Returns the list from the most recent Items() call without querying again.
		/// </summary>
		public List<EntitiesRelations.Orders> Result {
			get {
				return _entities;
			}
		}

		public EntitiesRelations.Orders Add(EntitiesRelations.Orders item) {
			// Writes one entity immediately, unlike AddToCache, which defers the write until
			// UpdateCache.
			return (EntitiesRelations.Orders)base.Add(item);
		}

	}
}
