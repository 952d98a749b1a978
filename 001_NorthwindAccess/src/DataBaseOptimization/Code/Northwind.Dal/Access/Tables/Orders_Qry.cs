/*
 * Wraps a query over order rows, with columns from OrderID to Country, as a typed handler on top
 * of DataHandler. Callers build filter, sort, group and aggregate settings through the nested
 * Custom*Parameter classes, which turn ColumnEnum members into column-name strings and store them
 * in inner parameter objects. Items() hands those inner objects to the base handler, casts the
 * rows it returns to the entity type, and keeps them in _entities for Result. Items with
 * per-column arguments first rebuilds the where conditions as equality tests joined by AND. Add,
 * Update and both Delete forms forward to the base class, and AddToCache with UpdateCache batch
 * inserts inside one BeginTransaction/EndTransaction pair.
 */
namespace Northwind.Business.Tables
{
    // ReSharper disable RedundantUsingDirective

    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.OleDb;
    using Northwind;
    using Northwind.Entities.Tables;
    

    /// <summary>
    /// DataHandler for Orders_Qry
    /// </summary>
    public class Orders_Qry : DataHandler
    {
        // Properties

        /// <summary>
        /// where-Clause Accessor object
        /// </summary>
        private CustomWhereParameter _where;
        /// <summary>
        /// Items() and Delete() read Where.whereParameter, so this property must hold an object
        /// when they run. Assigning a new CustomWhereParameter drops every condition added so far.
        /// </summary>
        public CustomWhereParameter Where { get { return _where; } set { _where = value; } }
        private CustomOrderByParameter _orderBy;
        /// <summary>
        /// Sort settings that Items() passes to the base handler; Delete() does not use them.
        /// </summary>
        public CustomOrderByParameter OrderBy { get { return _orderBy; } set { _orderBy = value; } }
        private CustomGroupByParameter _groupBy;
        /// <summary>
        /// Grouping columns; only Items() passes these on.
        /// </summary>
        public CustomGroupByParameter GroupBy { get { return _groupBy; } set { _groupBy = value; } }
        private CustomAggregateParameter _aggregate;
        /// <summary>
        /// Aggregate functions; only Items() passes these on.
        /// </summary>
        public CustomAggregateParameter Aggregate { get { return _aggregate; } set { _aggregate = value; } }

        /// <summary>
        /// Rows from the latest Items() call, exposed through Result. This is an empty list until
        /// Items() has run once.
        /// </summary>
        protected List<Northwind.Entities.Relations.Orders_Qry> _entities = new List<Northwind.Entities.Relations.Orders_Qry>();
        /// <summary>
        /// Items queued by AddToCache. Only UpdateCache hands them to the base handler, and it then
        /// empties the list.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        /// <summary>
        /// Each Custom*Parameter class derives from its base parameter type but writes into its own
        /// internal inner instance. Items() and Delete() pass on only that inner instance, so
        /// conditions reach the query only when added through these typed Add methods.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // Enum.GetName yields the member name, so ColumnEnum.Freight is passed on as the
                // string "Freight".
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

            internal AggregateParameter aggregateParameter = new AggregateParameter();
        }

        public class CustomWhereParameter : WhereParameter
        {
            /// <summary>
            /// Range form without a conjunction: forwards the column name with valueFrom and
            /// valueTo to the inner where object.
            /// </summary>
            public void Add(Orders_Qry.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Single-value test without a conjunction; Items(filters) uses this form for the first
            /// condition it adds.
            /// </summary>
            public void Add(Orders_Qry.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            /// <summary>
            /// Range form that joins the new condition to the earlier ones with the given
            /// conjunction.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Orders_Qry.ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            /// <summary>
            /// Joins a single-value test to earlier conditions; Items(filters) passes AND here for
            /// every condition after the first.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, Orders_Qry.ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            internal WhereParameter whereParameter = new WhereParameter();
        }

        public class CustomOrderByParameter : OrderByParameter
        {
            /// <summary>
            /// Direction defaults to ASC when the caller omits it, and the column goes in by its
            /// member name.
            /// </summary>
            public void Add(Orders_Qry.ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }

            internal OrderByParameter orderByParameter = new OrderByParameter();
        }

        public class CustomGroupByParameter : GroupByParameter
        {
            public void Add(Orders_Qry.ColumnEnum column)
            {
                // The column goes in by member name through Enum.GetName, as in the other Custom
                // classes.
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }

            internal GroupByParameter groupByParameter = new GroupByParameter();
        }


            /// <summary>
            /// enum ColumnEnum
            /// </summary>
        public enum ColumnEnum
        {
            /// <summary>
            /// Members reach the query only by name through Enum.GetName, so each name must match a
            /// column of the queried data. Renaming a member changes the column that is addressed,
            /// while reordering members leaves the produced names unchanged.
            /// </summary>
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
            ShipCountry,
            CompanyName,
            Address,
            City,
            Region,
            PostalCode,
            Country
        };

        #region Constructors

        /// <summary>
        /// Sets _dataItem to an empty entity of this row type and gives each of the four condition
        /// properties a fresh, empty Custom object, so Items() can run without any setup.
        /// </summary>
        public Orders_Qry() : base()
        {
            _dataItem = new Northwind.Entities.Relations.Orders_Qry();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Besides passing the other handler to the base constructor, this stores that handler's
        /// transaction from GetTransaction() in _transaction, so this handler holds the same
        /// transaction object.
        /// </summary>
        public Orders_Qry(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Relations.Orders_Qry();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        /// <summary>
        /// Only queues the item; nothing reaches the base handler until UpdateCache runs.
        /// </summary>
        public void AddToCache(Northwind.Entities.Relations.Orders_Qry item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds every queued item between BeginTransaction and EndTransaction(true), then clears
        /// the queue. Clear comes last, so if any Add throws, the queue still holds all of its
        /// items.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach (IDataItem item in _cacheItemList)
            {
                base.Add(item);
            }
            // Reached only if every Add in the loop returned without throwing.
            EndTransaction(true);
            _cacheItemList.Clear();
        }


        /// <summary>
        /// Builds a new entity from the twenty values in constructor order and returns what the
        /// base Add gives back, cast to the entity type. The cast throws InvalidCastException if
        /// the base returns another IDataItem type.
        /// </summary>
        public Northwind.Entities.Relations.Orders_Qry Add(int OrderID, string CustomerID, int EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, int ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country)
        {
            return (Northwind.Entities.Relations.Orders_Qry)base.Add(new Northwind.Entities.Relations.Orders_Qry(OrderID, CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CompanyName, Address, City, Region, PostalCode, Country));
        }

        /// <summary>
        /// Copies the four inner parameter objects onto the base handler's properties before
        /// querying, so the query uses the conditions present at this moment.
        /// </summary>
        public List<Northwind.Entities.Relations.Orders_Qry> Items()
        {
            // Items from database
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            // Cast throws InvalidCastException if any returned item is not this entity type. The
            // new list replaces _entities, which Result then returns.
            _entities = dataHandler.Items().Cast<Northwind.Entities.Relations.Orders_Qry>().ToList();

            return _entities;
        }

        //  <summary>
        //  Selected row from database
        //  </summary>
        //  <param name="OrderID"></param>
        //  <param name="CustomerID"></param>
        //  <param name="EmployeeID"></param>
        //  <param name="OrderDate"></param>
        //  <param name="RequiredDate"></param>
        //  <param name="ShippedDate"></param>
        //  <param name="ShipVia"></param>
        //  <param name="Freight"></param>
        //  <param name="ShipName"></param>
        //  <param name="ShipAddress"></param>
        //  <param name="ShipCity"></param>
        //  <param name="ShipRegion"></param>
        //  <param name="ShipPostalCode"></param>
        //  <param name="ShipCountry"></param>
        //  <param name="CompanyName"></param>
        //  <param name="Address"></param>
        //  <param name="City"></param>
        //  <param name="Region"></param>
        //  <param name="PostalCode"></param>
        //  <param name="Country"></param>
        //  <returns>Query result list with Orders_Qry items</returns>
        public List<Northwind.Entities.Relations.Orders_Qry> Items(int? OrderID, string CustomerID, int? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CompanyName, string Address, string City, string Region, string PostalCode, string Country)
        {
            //  Clear selection parameters
            Where.whereParameter.Clear();

            // Every argument is handled the same way. A null argument is skipped; a non-null one
            // becomes a Column = value condition, added without a conjunction while the where list
            // is empty and with AND otherwise, and the flag is reused for both checks. For
            // example, Items(null, "ABC", 5, null, ...) skips OrderID and adds CustomerID = "ABC"
            // first because the count is 0. It then adds EmployeeID = 5 with AND because the count
            // is 1. With every argument null, the where list stays empty. Because Clear ran first,
            // conditions added earlier through Where are discarded.
            bool isAlreadyInWhere = OrderID == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
                }
            }

            isAlreadyInWhere = CustomerID == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                }
            }

            isAlreadyInWhere = EmployeeID == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
                }
            }

            // Dates are also matched with Equal, not as a range; the between overloads of Where
            // build range conditions.
            isAlreadyInWhere = OrderDate == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, OrderDate);
                }
            }

            isAlreadyInWhere = RequiredDate == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal, RequiredDate);
                }
            }

            isAlreadyInWhere = ShippedDate == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal, ShippedDate);
                }
            }

            isAlreadyInWhere = ShipVia == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipVia, sqlEnum.OperandEnum.Equal, ShipVia);
                }
            }

            isAlreadyInWhere = Freight == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal, Freight);
                }
            }

            isAlreadyInWhere = ShipName == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal, ShipName);
                }
            }

            isAlreadyInWhere = ShipAddress == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal, ShipAddress);
                }
            }

            isAlreadyInWhere = ShipCity == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal, ShipCity);
                }
            }

            isAlreadyInWhere = ShipRegion == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal, ShipRegion);
                }
            }

            isAlreadyInWhere = ShipPostalCode == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal, ShipPostalCode);
                }
            }

            isAlreadyInWhere = ShipCountry == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal, ShipCountry);
                }
            }

            isAlreadyInWhere = CompanyName == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                }
            }

            isAlreadyInWhere = Address == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal, Address);
                }
            }

            isAlreadyInWhere = City == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                }
            }

            isAlreadyInWhere = Region == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal, Region);
                }
            }

            isAlreadyInWhere = PostalCode == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal, PostalCode);
                }
            }

            isAlreadyInWhere = Country == null;
            if (!isAlreadyInWhere)
            {
                isAlreadyInWhere = Where.whereParameter.Count == 0;
                if (isAlreadyInWhere)
                {
                    Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
                else
                {
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                }
            }


            // Runs the query with the conditions just built and leaves them in Where, so a later
            // Delete() would use the same conditions.
            return Items();
        }

        /// <summary>
        /// Add a new item to table Orders_Qry
        /// </summary>
        /// <param name="item">Northwind.Entities.Relations.Orders_Qry</param>
        /// <returns>Northwind.Entities.Relations.Orders_Qry</returns>       
        public Northwind.Entities.Relations.Orders_Qry Add(Northwind.Entities.Relations.Orders_Qry item)
        {
            // Returns what the base Add hands back, cast to the entity type.
            return (Northwind.Entities.Relations.Orders_Qry)base.Add(item);
        }

        /// <summary>
        /// Passes the item to the base Update and returns its long result unchanged.
        /// </summary>
        public long Update(Northwind.Entities.Relations.Orders_Qry item)
        {
            return base.Update(item);
        }

        /// <summary>
        /// Removes one given item through the base DeleteItem, unlike Delete() below, which works
        /// from the Where conditions.
        /// </summary>
        public long Delete(Northwind.Entities.Relations.Orders_Qry item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Delete selected entry from table
        /// </summary>
        /// <returns>Count of deletes</returns>
        public long Delete()
        {
            // Only the where conditions are copied here; sort, group and aggregate settings are
            // not set.
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Relations.Orders_Qry> Result
        {
            // Returns the list object that Items() stored, not a copy, so changes a caller makes
            // to it show in later reads until Items() runs again.
            get { return _entities;  }
        }
    }
}
