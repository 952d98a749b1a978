/*
 * Gives a typed front end over the generic relations data handler for order rows. New orders are
 * written either one at a time or by buffering them with AddToCache and committing the buffer in
 * one transaction with UpdateCache. Reads work by filling the nested Custom*Parameter wrappers
 * with conditions, sort keys, grouping and aggregates named through ColumnEnum. Items copies the
 * wrappers' inner lists onto the base handler before querying, and the typed result is kept for
 * Result. Because filters are cleared at the start of each filtering Items overload, only sort,
 * group and aggregate settings carry from one query to the next.
 */
namespace Northwind.Business.Relations.dbo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Northwind.Entities;
    using Northwind.Entities.Relations.dbo;

    public class Orders: RelationsDataHandler
    {
        /// <summary>
        /// Created in the constructor and replaceable through the public properties. Any Add calls
        /// made on them accumulate until Items hands their inner lists to the base handler.
        /// </summary>
        CustomWhereParameter _whereParameter;
        CustomOrderByParameter _orderByParameter;
        CustomGroupByParameter _groupByParameter;
        CustomAggregateParameter _aggregateParameter;

        /// <summary>
        /// The entity type is written in full because inside this class the bare name Orders means
        /// the handler itself. Items wait here until UpdateCache writes them.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders> _cacheItemList = new List<Northwind.Entities.Relations.Orders>();
        /// <summary>
        /// Holds the last Items result and stays null until a query runs; Result exposes it
        /// unchanged.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders> _entities = null;
      
   
        public Orders()
        {
            // Seeds the inherited handler with an empty order entity and gives each query wrapper
            // an empty inner list, so the first Items call sends no conditions, sort keys,
            // grouping or aggregates.
            _dataItem = new Northwind.Entities.Relations.Orders();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Relations.Orders item)
        {
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Using IDataItem as the variable type routes each call to the inherited Add overload
            // instead of the typed Add of this class.
            IDataItem item;

            // Wraps every buffered add in one transaction committed by EndTransaction(true). If an
            // add throws, the commit and the Clear below are both skipped, and the buffer keeps
            // all its items.
            this.BeginTransaction();
            foreach(Northwind.Entities.Relations.Orders itm in _cacheItemList)
            {
                item = itm;
                this.Add(item);
            }
            this.EndTransaction(true);
            // Clearing only after the commit means that calling UpdateCache twice in a row does
            // not add the same orders again.
            _cacheItemList.Clear();
        }



        public Northwind.Entities.Relations.Orders Add(Northwind.Entities.Relations.Customers CustomerID, Northwind.Entities.Relations.Employees EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, Northwind.Entities.Relations.Shippers ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry)
        {
            // No OrderID argument is taken. Customer, employee and shipper are passed as related
            // entity objects, whereas the filtering Items overload takes them as plain key values.
            // The base result is cast back to the order entity.
            return (Northwind.Entities.Relations.Orders)base.Add(new Northwind.Entities.Relations.Orders(CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry));
        }


        public List<Northwind.Entities.Relations.Orders> Items()
        {
            // Assigning through a RelationsDataHandler reference sets the base class properties
            // hidden by this class's Custom* properties. Each one receives the inner list of the
            // matching wrapper.
            RelationsDataHandler dataHandler = this;

            // Use the defined where parameter
            dataHandler.WhereParameter = WhereParameter.whereParameter;

            // Use the defined orderby parameter
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;

            // Use the defined groupby parameter
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
           
            // Cast throws if the base returns anything other than order entities. The list is
            // stored for Result as well as returned.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Orders>().ToList();
            return _entities;
        }

        public List<Northwind.Entities.Relations.Orders> Items(int OrderID)
        {
            // Removes conditions left by an earlier query, so Items(10248) filters only on OrderID
            // = 10248.
            this.WhereParameter.whereParameter.Clear();

            // Always true right after the Clear, so the single condition is added without a
            // conjunction.
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }

            return this.Items();
        }

        /// <summary>
        /// Each non-null argument adds an equality condition in parameter order, the first one bare
        /// and the rest prefixed with AND. For example, Items(null, "VINET", null, null, null,
        /// null, 3, null, null, null, null, null, null, null) gives CustomerID = "VINET" AND
        /// ShipVia = 3. An empty string is not null, so it adds a condition.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Items(int? OrderID, string CustomerID, int? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry)
        {
            this.WhereParameter.whereParameter.Clear();

            // A Count of zero means no earlier argument added a condition, so this one is added
            // without a conjunction.
            if (OrderID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
			    }
            }

            // CustomerID is matched as a string here, while EmployeeID and ShipVia are matched as
            // integers, unlike the entity objects the typed Add takes.
            if (CustomerID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
			    }
            }

            if (EmployeeID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
			    }
            }

            if (OrderDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
			    }
            }

            if (RequiredDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
			    }
            }

            if (ShippedDate != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
			    }
            }

            if (ShipVia != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
			    }
            }

            // Freight is compared with Equal, so only an exact decimal match is filtered; a range
            // needs the between overload of CustomWhereParameter.
            if (Freight != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
			    }
            }

            if (ShipName != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
			    }
            }

            if (ShipAddress != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
			    }
            }

            if (ShipCity != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
			    }
            }

            if (ShipRegion != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
			    }
            }

            if (ShipPostalCode != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
			    }
            }

            // The last optional filter. After it, the where list holds one entry for each non-null
            // argument, and it is empty if every argument was null.
            if (ShipCountry != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
			    }
            }

            // Delegates to the parameterless Items, which sends the rebuilt where list together
            // with the unchanged sort, group and aggregate lists.
            return this.Items();
        }
        
        /// <summary>
        /// Gives the list from the latest Items call without querying again; it is null before the
        /// first call.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders> Result
		{
			get
			{
				return _entities;
			}
		}
		
		public Northwind.Entities.Relations.Orders Add(Northwind.Entities.Relations.Orders item)
		{
			return (Northwind.Entities.Relations.Orders)base.Add(item);
		}

        /// <summary>
        /// Each member name becomes the column string through Enum.GetName, so renaming a member
        /// changes the column sent to the query.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID
			,CustomerID
			,EmployeeID
			,OrderDate
			,RequiredDate
			,ShippedDate
			,ShipVia
			,Freight
			,ShipName
			,ShipAddress
			,ShipCity
			,ShipRegion
			,ShipPostalCode
			,ShipCountry
        }

        public CustomWhereParameter WhereParameter
		{
		  get		{ return _whereParameter;		}
		  set		{ _whereParameter = value;		}
		}

        public CustomOrderByParameter OrderByParameter
		{
		  get		{ return _orderByParameter;		}
		  set		{ _orderByParameter = value;	}
		}

        public CustomGroupByParameter GroupByParameter
		{
		  get		{ return _groupByParameter;		}
		  set		{ _groupByParameter = value;	}
		}

        public CustomAggregateParameter AggregateParameter
		{
		  get		{ return _aggregateParameter;		}
		  set		{ _aggregateParameter = value;		}
		}

        /// <summary>
        /// Exposes typed Add overloads that turn ColumnEnum members into names and store them in
        /// the inner whereParameter field. That field is the object Items passes to the base
        /// handler.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Add Parameter to WhereParameterList 
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                // Adds a range condition for the named column with its lower and upper values,
                // using no conjunction.
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add Parameter to WhereParameterList 
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Add Parameter to WhereParameterList 
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Add Parameter to WhereParameterList 
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Created with the wrapper, so a conjunction-free Add works even before any query. The
            /// filtering Items overloads clear it.
            /// </summary>
            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>
        /// Add Parameter to OrderByParameter 
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Appends a sort key, ascending unless a direction is given. Keys added earlier are
            /// kept, so later calls add tie-breaking columns.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        /// <summary>
        /// Add Parameter to GroupByParameter 
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
            internal GroupByParameter groupByParameter = new GroupByParameter();
        }

        public class CustomAggregateParameter : AggregateParameter
        {
            /// <summary>
            /// Records an aggregate function over a named column in the inner list. It persists
            /// until the wrapper is replaced.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

	}
}
