/*
 * Gives a typed front end over the generic relations data handler for order detail rows, which are
 * keyed by order and product. Rows can be added one at a time, or buffered with AddToCache and
 * then written together by UpdateCache inside one transaction. Queries are built by adding
 * conditions, sort keys, grouping and aggregates to the nested Custom*Parameter objects, whose
 * columns come from ColumnEnum. Items then hands the inner lists of those objects to the base
 * handler, runs the query and keeps the cast list for the Result property.
 */
namespace Northwind.Business.Relations.dbo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Northwind.Entities;
    using Northwind.Entities.Relations.dbo;

    public class Order_Details: RelationsDataHandler
    {
        /// <summary>
        /// These wrappers stay the same objects from one query to the next unless a caller replaces
        /// them through the public properties, so sort keys, grouping and aggregates added once
        /// carry into every later Items call.
        /// </summary>
        CustomWhereParameter _whereParameter;
        CustomOrderByParameter _orderByParameter;
        CustomGroupByParameter _groupByParameter;
        CustomAggregateParameter _aggregateParameter;

        /// <summary>
        /// Holds rows buffered by AddToCache; none of them reach the base handler until UpdateCache
        /// runs.
        /// </summary>
        protected List<Northwind.Entities.Relations.dbo.Order_Details> _cacheItemList = new List<Northwind.Entities.Relations.dbo.Order_Details>();
        /// <summary>
        /// Holds the list from the most recent query; it stays null until Items has run once.
        /// </summary>
        protected List<Northwind.Entities.Relations.dbo.Order_Details> _entities = null;
      
   
        public Order_Details()
        {
            // Gives the inherited handler an instance of the row type before any add or query,
            // then creates empty wrappers so that the Add calls on them never meet a null
            // property.
            _dataItem = new Northwind.Entities.Relations.dbo.Order_Details();
            this.WhereParameter = new CustomWhereParameter();
            this.OrderByParameter = new CustomOrderByParameter();
            this.GroupByParameter = new CustomGroupByParameter();
            this.AggregateParameter = new CustomAggregateParameter();
        }

        public void AddToCache(Northwind.Entities.Relations.dbo.Order_Details item)
        {
            _cacheItemList.Add(item);
        }

        public void UpdateCache()
        {
            // Declaring the loop variable as IDataItem makes this.Add bind to the inherited
            // overload, because the typed Add of this class takes only Order_Details.
            IDataItem item;

            // Every buffered row is added between BeginTransaction and EndTransaction(true). If an
            // Add throws, neither EndTransaction nor Clear runs, so the buffer still holds every
            // item, including any already added.
            this.BeginTransaction();
            foreach(Northwind.Entities.Relations.dbo.Order_Details itm in _cacheItemList)
            {
                item = itm;
                this.Add(item);
            }
            this.EndTransaction(true);
            // Emptying the buffer after the commit means a second UpdateCache with no new
            // AddToCache calls adds nothing.
            _cacheItemList.Clear();
        }



        public Northwind.Entities.Relations.dbo.Order_Details Add(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount)
        {
            // Builds the entity from the five column values and casts the base result back to the
            // row type.
            return (Northwind.Entities.Relations.dbo.Order_Details)base.Add(new Northwind.Entities.Relations.dbo.Order_Details(OrderID, ProductID, UnitPrice, Quantity, Discount));
        }


        public List<Northwind.Entities.Relations.dbo.Order_Details> Items()
        {
            // Typing the local as RelationsDataHandler makes the assignments below reach the base
            // class properties, which this class hides with its own Custom* properties of the same
            // names. The base receives the inner lists held by the wrappers, not the wrappers
            // themselves.
            RelationsDataHandler dataHandler = this;

            // Use the defined where parameter
            dataHandler.WhereParameter = WhereParameter.whereParameter;

            // Use the defined orderby parameter
            dataHandler.OrderByParameter = OrderByParameter.orderByParameter;

            // Use the defined groupby parameter
            dataHandler.GroupByParameter = GroupByParameter.groupByParameter;
            dataHandler.AggregateParameter = AggregateParameter.aggregateParameter;
           
            // The base returns untyped items, and Cast throws InvalidCastException on any item
            // that is not an Order_Details. The list is stored so that Result can return it later.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.dbo.Order_Details>().ToList();
            return _entities;
        }

        public List<Northwind.Entities.Relations.dbo.Order_Details> Items(int OrderID, int ProductID)
        {
            // Dropping earlier conditions makes each call a fresh filter on both key columns,
            // while sort, group and aggregate settings stay as they were. Example: Items(10248,
            // 11) leaves OrderID = 10248, then AND ProductID = 11.
            this.WhereParameter.whereParameter.Clear();

            // The Count test picks the overload without a conjunction for the first condition and
            // the AND overload for each later one.
            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
            }

            if (this.WhereParameter.whereParameter.Count == 0)
            {
                this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }
            else
            {
                this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            }

            return this.Items();
        }

        /// <summary>
        /// Filters on each argument that is not null, joined by AND in parameter order. For
        /// example, Items(null, 11, null, 5, null) gives ProductID = 11 AND Quantity = 5. When
        /// every argument is null, no condition is added before Items runs.
        /// </summary>
        public List<Northwind.Entities.Relations.dbo.Order_Details> Items(int? OrderID, int? ProductID, decimal? UnitPrice, short? Quantity, float? Discount)
        {
            this.WhereParameter.whereParameter.Clear();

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

            if (ProductID != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
			    }
            }

            if (UnitPrice != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
			    }
            }

            if (Quantity != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal, Quantity);
			    }
            }

            if (Discount != null)
            {
                if (this.WhereParameter.whereParameter.Count == 0)
			    {
			    	this.WhereParameter.Add(ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
			    }
			    else
			    {
				    this.WhereParameter.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discount, sqlEnum.OperandEnum.Equal, Discount);
			    }
            }

            return this.Items();
        }
        
        /// <summary>
        /// Returns the list from the latest Items call, or null if no query has run.
        /// </summary>
        public List<Northwind.Entities.Relations.dbo.Order_Details> Result
		{
			get
			{
				return _entities;
			}
		}
		
		public Northwind.Entities.Relations.dbo.Order_Details Add(Northwind.Entities.Relations.dbo.Order_Details item)
		{
			return (Northwind.Entities.Relations.dbo.Order_Details)base.Add(item);
		}

        /// <summary>
        /// Enum.GetName turns each member into the column name string passed to the base lists, so
        /// a member's spelling must match its column.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID
			,ProductID
			,UnitPrice
			,Quantity
			,Discount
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
        /// Conditions collect in the inner whereParameter field, and Items passes only that field
        /// to the handler. The Add overloads that take two values pass the column name with both
        /// bounds.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Add Parameter to WhereParameterList 
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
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

            internal WhereParameter whereParameter = new WhereParameter();
        }

        /// <summary>
        /// Add Parameter to OrderByParameter 
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Direction defaults to ascending when omitted, and keys pile up across calls because
            /// nothing in this class clears them.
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
            /// Pairs an aggregate function with the name of a ColumnEnum column in the inner list
            /// that Items hands to the base handler.
            /// </summary>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }
            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

	}
}
