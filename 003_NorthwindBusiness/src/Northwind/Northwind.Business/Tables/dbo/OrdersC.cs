/*
 * Wraps the Orders table in a typed layer over DataHandler. Columns are named through ColumnEnum
 * and turned into their member names, and typed Add methods fill inner where, order-by, group-by
 * and aggregate objects. Items pushes those inner objects onto the handler, runs the base query,
 * casts the rows to the Orders entity and stores them for Result. The Items overloads rebuild
 * Where from their arguments before querying, and Delete() deletes by whatever Where still holds.
 * Entities can also be queued with AddToCache and inserted together inside one transaction by
 * UpdateCache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using sqlEnum;
using Northwind.Entities.Views.dbo;
using Northwind.Entities.Tables.dbo;

namespace Northwind.Business.Tables.dbo
{
    public class Orders : DataHandler
    {
        #region public enum ColumnEnum

        /// <summary>
        /// Enum.GetName turns each member into the column text the parameter objects receive
        /// (ColumnEnum.ShipCity becomes "ShipCity"), so renaming a member renames the column in
        /// every query built from it.
        /// </summary>
        public enum ColumnEnum
        {
            OrderID,CustomerID,EmployeeID,OrderDate,RequiredDate,ShippedDate,ShipVia,Freight,ShipName,ShipAddress,ShipCity,ShipRegion,ShipPostalCode,ShipCountry
        }
        #endregion

        #region Properties

        public CustomWhereParameter Where { get; set; }

        /// <summary>
        /// Aggregate entries are written to the inner aggregateParameter, which is the object Items
        /// gives to the handler.
        /// </summary>
        public class CustomAggregateParameter: AggregateParameter
        {
             internal AggregateParameter aggregateParameter = new AggregateParameter();             

             public void Add(FunctionEnum functionEnum, ColumnEnum column)
             {
                   aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
             }
        }

        /// <summary>
        /// The inner whereParameter, not this object, is what Items and Delete pass to the handler.
        /// Conditions must therefore be added through these typed overloads to take effect.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Range form: the column name and both bounds go to the two-value WhereParameter.Add.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ColumnEnum column, OperandEnum operand, Object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            /// <summary>
            /// Conjunction overloads join a condition to those already present. The first condition
            /// uses a form without a conjunction, as the Items overloads do by checking Count.
            /// </summary>
            public void Add(ConjunctionEnum conjunction, ColumnEnum betweenColumn, OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(ConjunctionEnum conjunction, ColumnEnum column, OperandEnum operand, Object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        public CustomOrderByParameter OrderBy { get; set; }

        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// Without a direction argument the column is sorted ascending.
            /// </summary>
            public void Add(ColumnEnum column, DirEnum direction=DirEnum.ASC)
            {
                orderByParameter.Add(Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        public CustomGroupByParameter GroupBy { get; set; }

        public class CustomGroupByParameter : GroupByParameter
        {
            /// <summary>
            /// Receives the column names for grouping. Items passes it to the handler together with
            /// the other three parameter objects.
            /// </summary>
            internal GroupByParameter groupByParameter = new GroupByParameter();

            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Holds the list from the most recent Items call and backs Result. It is empty until Items
        /// has run at least once.
        /// </summary>
        protected List<Northwind.Entities.Tables.dbo.Orders> _entities = new List<Northwind.Entities.Tables.dbo.Orders>();

        /// <summary>
        /// Entities waiting for UpdateCache. They are not written to the database until that method
        /// runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #endregion

        #region con(de)structor

        /// <summary>
        /// Starts with an empty entity as the base _dataItem and empty parameter holders, so the
        /// first Items call has no filter unless the caller adds one.
        /// </summary>
        public Orders()
        {
            _dataItem = new Northwind.Entities.Tables.dbo.Orders();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// After the base constructor takes the given handler, this constructor keeps the
        /// transaction that handler returns. That lets inserts and queries through this object
        /// share it.
        /// </summary>
        public Orders(IDataHandler dataHandler) : base(dataHandler)
        {
            this._transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Tables.dbo.Orders();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        #region Cache

        public void AddToCache(Northwind.Entities.Tables.dbo.Orders item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// One transaction covers all queued inserts, and EndTransaction(true) is called only after
        /// the loop finishes. An exception from Add leaves the transaction open as far as this
        /// method goes and keeps the queue intact, because Clear is skipped too.
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (var item in _cacheItemList)
            {
                Add(item);
            }
             this.EndTransaction(true);
            _cacheItemList.Clear();
        }

        #endregion

        #region CRUD

        /// <summary>
        /// No OrderID is taken here; the entity is built from the other thirteen columns and
        /// inserted through base.Add. The item the base returns is cast back to Orders.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Orders Add(
               string CustomerID, int EmployeeID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, int ShipVia, decimal Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry            )
        {
            return (Northwind.Entities.Tables.dbo.Orders)base.Add(new Northwind.Entities.Tables.dbo.Orders(
                       CustomerID, EmployeeID, OrderDate, RequiredDate, ShippedDate, ShipVia, Freight, ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry));
        }

        public List<Northwind.Entities.Tables.dbo.Orders> Items()
        {
            // Because dataHandler is this object, the four assignments set its own query state.
            // Each call therefore uses the current contents of Where, OrderBy, GroupBy and
            // Aggregate.
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = this.Where.whereParameter;
            dataHandler.OrderByParameter = this.OrderBy.orderByParameter;
            dataHandler.GroupByParameter = this.GroupBy.groupByParameter;
            dataHandler.AggregateParameter = this.Aggregate.aggregateParameter;
            // The result replaces _entities, so Result afterwards reflects this query. Cast throws
            // InvalidCastException if a returned item is not an Orders entity.
            this._entities = dataHandler.Items().Cast<Northwind.Entities.Tables.dbo.Orders>().ToList();
            return this._entities;
        }

        public List<Northwind.Entities.Tables.dbo.Orders> Items(int OrderID)
        {

            // Clearing wipes any earlier conditions, which makes Count zero. The OrderID test
            // therefore always takes the plain form, and Where holds exactly one equality
            // condition afterwards.
            Where.whereParameter.Clear();
            if(Where.whereParameter.Count==0)
                Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            else
                Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            
            return Items();
        }

        public List<Northwind.Entities.Tables.dbo.Orders> Items(int? OrderID, string CustomerID, int? EmployeeID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, int? ShipVia, decimal? Freight, string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry)
        {
            // Starts from an empty Where, so conditions the caller added beforehand are lost and
            // only this call's arguments filter the query.
            Where.whereParameter.Clear();
            // Each argument left null is skipped. Each non-null one adds an Equal condition, so
            // these are exact matches only; use Where directly for ranges or other operands.
            if (OrderID != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderID, OperandEnum.Equal, OrderID);
            }
            if (CustomerID != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.CustomerID, OperandEnum.Equal, CustomerID);
            }
            // Count decides the form. Called with EmployeeID 5 and ShipVia 3 only, EmployeeID is
            // added plainly at Count 0, and ShipVia then sees Count 1 and is joined with AND.
            if (EmployeeID != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.EmployeeID, OperandEnum.Equal, EmployeeID);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.EmployeeID, OperandEnum.Equal, EmployeeID);
            }
            if (OrderDate != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderDate, OperandEnum.Equal, OrderDate);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.OrderDate, OperandEnum.Equal, OrderDate);
            }
            if (RequiredDate != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.RequiredDate, OperandEnum.Equal, RequiredDate);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.RequiredDate, OperandEnum.Equal, RequiredDate);
            }
            if (ShippedDate != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShippedDate, OperandEnum.Equal, ShippedDate);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShippedDate, OperandEnum.Equal, ShippedDate);
            }
            if (ShipVia != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipVia, OperandEnum.Equal, ShipVia);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipVia, OperandEnum.Equal, ShipVia);
            }
            if (Freight != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.Freight, OperandEnum.Equal, Freight);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.Freight, OperandEnum.Equal, Freight);
            }
            // The string arguments follow the same rule: null means no filter on that column, and
            // any other value becomes an equality condition.
            if (ShipName != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipName, OperandEnum.Equal, ShipName);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipName, OperandEnum.Equal, ShipName);
            }
            if (ShipAddress != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipAddress, OperandEnum.Equal, ShipAddress);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipAddress, OperandEnum.Equal, ShipAddress);
            }
            if (ShipCity != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipCity, OperandEnum.Equal, ShipCity);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipCity, OperandEnum.Equal, ShipCity);
            }
            if (ShipRegion != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipRegion, OperandEnum.Equal, ShipRegion);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipRegion, OperandEnum.Equal, ShipRegion);
            }
            if (ShipPostalCode != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipPostalCode, OperandEnum.Equal, ShipPostalCode);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipPostalCode, OperandEnum.Equal, ShipPostalCode);
            }
            if (ShipCountry != null )
            {
                if(Where.whereParameter.Count==0)
                    Where.Add(Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipCountry, OperandEnum.Equal, ShipCountry);
                else
                    Where.Add(ConjunctionEnum.AND, Northwind.Business.Tables.dbo.Orders.ColumnEnum.ShipCountry, OperandEnum.Equal, ShipCountry);
            }

            // If every argument was null, Where is empty here and Items runs without conditions.
            return Items();
        }

        /// <summary>
        /// Inserts an entity the caller has already built and returns the base result cast back to
        /// Orders.
        /// </summary>
        public Northwind.Entities.Tables.dbo.Orders Add(Northwind.Entities.Tables.dbo.Orders item)
        {
            return (Northwind.Entities.Tables.dbo.Orders)base.Add(item);
        }

        public long Update(Northwind.Entities.Tables.dbo.Orders item)
        {
            // The base result is converted to long for the caller.
            return (long)base.Update(item);
        }

        public long Delete(Northwind.Entities.Tables.dbo.Orders item)
        {
            // Deletes by entity through base.DeleteItem and returns its count unchanged.
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Deletes by the current Where conditions instead of an entity. Conditions left by a
        /// previous Items overload still apply, because nothing clears them after a query.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region public List<Northwind.Entities.Tables.dbo.Orders> Result Property

        /// <summary>
        /// Gives back the stored list itself, not a copy, and does not run a query; call Items
        /// first to refresh it.
        /// </summary>
        public List<Northwind.Entities.Tables.dbo.Orders> Result { 
            get 
            {
                return _entities;
            }
        }

        #endregion

    }
}
