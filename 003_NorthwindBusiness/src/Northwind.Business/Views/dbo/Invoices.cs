/*
 * Wraps the generic DataHandler for the Invoices view entity and maps a typed column enumeration
 * to the string column names the base handler works with. Filter, sort, grouping and aggregate
 * settings are collected in four nested wrapper objects; Items() copies each wrapper's inner
 * parameter object onto the base handler, fetches the rows and casts them to the entity type. The
 * filtered Items overload rebuilds the filter from its non-null arguments, joins them with AND,
 * and then delegates to the parameterless Items(). Rows are written either one at a time through
 * Add, or buffered with AddToCache and then written together inside one transaction by
 * UpdateCache.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Views.dbo;

namespace Northwind.Business.Views.dbo
{
    /// <summary>
    /// Each instance keeps its own query settings and row cache, so settings made for one query
    /// stay in place for later Items() calls on the same object until they are changed or cleared.
    /// </summary>
    public class Invoices : DataHandler
    {
      
        /// <summary>
        /// Every nested Add method turns a member into text with Enum.GetName, so the text sent to
        /// the base parameter objects is exactly the member name; renaming a member changes that
        /// text.
        /// </summary>
        public enum ColumnEnum
        {
            ShipName ,
            ShipAddress ,
            ShipCity ,
            ShipRegion ,
            ShipPostalCode ,
            ShipCountry ,
            CustomerID ,
            CustomerName ,
            Address ,
            City ,
            Region ,
            PostalCode ,
            Country ,
            Salesperson ,
            OrderID ,
            OrderDate ,
            RequiredDate ,
            ShippedDate ,
            ShipperName ,
            ProductID ,
            ProductName ,
            UnitPrice ,
            Quantity ,
            Discount ,
            ExtendedPrice ,
            Freight ,
        }

        /// <summary>
        /// Items() reads only the inner whereParameter of this wrapper, so conditions reach the
        /// query only when they are added through the wrapper's own Add overloads. The filtered
        /// Items overload clears these conditions before it adds its own.
        /// </summary>
        public CustomWhereParameter  Where 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Holds the sort settings copied to the base handler on every Items() call; the filtered
        /// Items overload leaves them untouched.
        /// </summary>
        public CustomOrderByParameter  OrderBy 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Holds the grouping columns copied to the base handler on every Items() call, together
        /// with the other settings.
        /// </summary>
        public CustomGroupByParameter GroupBy 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Holds the aggregate functions; like the other settings, it stays in force across
        /// repeated Items() calls.
        /// </summary>
        public CustomAggregateParameter Aggregate { get; set; }

        /// <summary>
        /// Holds rows buffered by AddToCache until UpdateCache writes them; only UpdateCache
        /// empties it.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        /// <summary>
        /// Gives the instance an empty Invoices entity as its data item and four empty wrappers, so
        /// a new handler starts with no filter, sort, grouping or aggregate.
        /// </summary>
        public Invoices() : base()
        {
           _dataItem = new Northwind.Entities.Views.dbo.Invoices();
           Where = new CustomWhereParameter();
           OrderBy = new CustomOrderByParameter();
           GroupBy = new CustomGroupByParameter();
           Aggregate = new CustomAggregateParameter();
        }
        
        /// <summary>
        /// Takes the transaction object from the given handler, so work done here can run in that
        /// handler's transaction. The handler is also passed to the base constructor.
        /// </summary>
        public Invoices(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();
            _dataItem = new Northwind.Entities.Views.dbo.Invoices();
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        
        /// <summary>
        /// Only appends to the in-memory buffer; nothing is written until UpdateCache is called.
        /// </summary>
        public void AddToCache(Northwind.Entities.Views.dbo.Invoices item)
        {
            _cacheItemList.Add(item);
        }
        
        /// <summary>
        /// Writes every buffered row through base.Add between BeginTransaction and
        /// EndTransaction(true). If the cache is empty, a transaction is still begun and ended. If
        /// an Add throws, neither EndTransaction nor Clear runs, so the buffer keeps all its rows,
        /// including those already passed to base.Add.
        /// </summary>
        public void UpdateCache()
        {
            BeginTransaction();
            foreach (var item in _cacheItemList)
            {
                base.Add(item);
            }            
            EndTransaction(true);
            // Clearing only after EndTransaction means that a later call does not send these rows
            // again once this batch has gone through.
            _cacheItemList.Clear();
        }
        
        /// <summary>
        /// Every value-type column is a required, non-nullable argument, so a caller must supply a
        /// full row. The entity is built from the arguments and handed to base.Add directly.
        /// </summary>
        public Northwind.Entities.Views.dbo.Invoices Add(string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CustomerID, string CustomerName, string Address, string City, string Region, string PostalCode, string Country, string Salesperson, int OrderID, DateTime OrderDate, DateTime RequiredDate, DateTime ShippedDate, string ShipperName, int ProductID, string ProductName, decimal UnitPrice, short Quantity, float Discount, decimal ExtendedPrice, decimal Freight ) 
        {
            // The cast succeeds only if base.Add returns an Invoices entity; any other IDataItem
            // raises InvalidCastException here.
            return (Northwind.Entities.Views.dbo.Invoices)base.Add(new Northwind.Entities.Views.dbo.Invoices(ShipName, ShipAddress, ShipCity, ShipRegion, ShipPostalCode, ShipCountry, CustomerID, CustomerName, Address, City, Region, PostalCode, Country, Salesperson, OrderID, OrderDate, RequiredDate, ShippedDate, ShipperName, ProductID, ProductName, UnitPrice, Quantity, Discount, ExtendedPrice, Freight ));
        }

        /// <summary>
        /// Copies the current settings onto the base handler before reading, so any change made
        /// through the wrappers since the last call takes effect on this call.
        /// </summary>
        public  List<Northwind.Entities.Views.dbo.Invoices> Items() 
        {
            // The assignments below go through a DataHandler-typed reference and therefore set the
            // properties declared on the base class.
            DataHandler dataHandler = this;
            
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;
            
            List<Northwind.Entities.Views.dbo.Invoices> list = new List<Northwind.Entities.Views.dbo.Invoices>();
            // Cast throws InvalidCastException if any returned item is not an Invoices entity. The
            // list built on the line above is replaced here and never used.
            list = dataHandler.Items().Cast<Northwind.Entities.Views.dbo.Invoices>().ToList();
            return list;
        }

        /// <summary>
        /// A null argument means no condition on that column, and each non-null argument adds an
        /// Equal condition. For example, with ShipCity "Bern" and OrderID 10250 and all other
        /// arguments null, ShipCity is added first without a conjunction because the count is 0.
        /// OrderID is then added with AND because the count is 1. With every argument null, the
        /// filter is empty and the query is unfiltered.
        /// </summary>
        public  List<Northwind.Entities.Views.dbo.Invoices> Items(string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CustomerID, string CustomerName, string Address, string City, string Region, string PostalCode, string Country, string Salesperson, int? OrderID, DateTime? OrderDate, DateTime? RequiredDate, DateTime? ShippedDate, string ShipperName, int? ProductID, string ProductName, decimal? UnitPrice, short? Quantity, float? Discount, decimal? ExtendedPrice, decimal? Freight ) 
        {
            // Clearing first stops conditions from an earlier call, or conditions the caller added
            // through Where, from being combined with these. OrderBy, GroupBy and Aggregate are
            // not reset.
            Where.whereParameter.Clear();
                            
             if (ShipName != null)
             {
                 // The count decides whether a conjunction is needed: only the first condition is
                 // added without AND. The order of these blocks fixes the order of the conditions.
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal , ShipName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipName, sqlEnum.OperandEnum.Equal , ShipName);
             }
                                         
            
             if (ShipAddress != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal , ShipAddress);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipAddress, sqlEnum.OperandEnum.Equal , ShipAddress);
             }
                                         
            
             if (ShipCity != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal , ShipCity);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCity, sqlEnum.OperandEnum.Equal , ShipCity);
             }
                                         
            
             if (ShipRegion != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal , ShipRegion);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipRegion, sqlEnum.OperandEnum.Equal , ShipRegion);
             }
                                         
            
             if (ShipPostalCode != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal , ShipPostalCode);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipPostalCode, sqlEnum.OperandEnum.Equal , ShipPostalCode);
             }
                                         
            
             if (ShipCountry != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal , ShipCountry);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipCountry, sqlEnum.OperandEnum.Equal , ShipCountry);
             }
                                         
            
             if (CustomerID != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal , CustomerID);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal , CustomerID);
             }
                                         
            
             if (CustomerName != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.CustomerName, sqlEnum.OperandEnum.Equal , CustomerName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerName, sqlEnum.OperandEnum.Equal , CustomerName);
             }
                                         
            
             if (Address != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Address, sqlEnum.OperandEnum.Equal , Address);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Address, sqlEnum.OperandEnum.Equal , Address);
             }
                                         
            
             if (City != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal , City);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal , City);
             }
                                         
            
             if (Region != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Region, sqlEnum.OperandEnum.Equal , Region);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Region, sqlEnum.OperandEnum.Equal , Region);
             }
                                         
            
             if (PostalCode != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal , PostalCode);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.PostalCode, sqlEnum.OperandEnum.Equal , PostalCode);
             }
                                         
            
             if (Country != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal , Country);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal , Country);
             }
                                         
            
             if (Salesperson != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Salesperson, sqlEnum.OperandEnum.Equal , Salesperson);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Salesperson, sqlEnum.OperandEnum.Equal , Salesperson);
             }
                                         
            
             // A non-null int? is boxed as a plain int when it is passed as the object value, so
             // the condition receives the number and not a Nullable wrapper.
             if (OrderID != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal , OrderID);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal , OrderID);
             }
                                         
            
             // The comparison uses the whole DateTime value passed in, through the same Equal
             // operand as the text columns.
             if (OrderDate != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal , OrderDate);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal , OrderDate);
             }
                                         
            
             if (RequiredDate != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal , RequiredDate);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.RequiredDate, sqlEnum.OperandEnum.Equal , RequiredDate);
             }
                                         
            
             if (ShippedDate != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal , ShippedDate);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShippedDate, sqlEnum.OperandEnum.Equal , ShippedDate);
             }
                                         
            
             if (ShipperName != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ShipperName, sqlEnum.OperandEnum.Equal , ShipperName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ShipperName, sqlEnum.OperandEnum.Equal , ShipperName);
             }
                                         
            
             if (ProductID != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal , ProductID);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal , ProductID);
             }
                                         
            
             if (ProductName != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal , ProductName);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal , ProductName);
             }
                                         
            
             if (UnitPrice != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal , UnitPrice);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal , UnitPrice);
             }
                                         
            
             // Quantity is a short? here, matching the short column in the typed Add, and it is
             // boxed as a short.
             if (Quantity != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal , Quantity);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Quantity, sqlEnum.OperandEnum.Equal , Quantity);
             }
                                         
            
             if (Discount != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Discount, sqlEnum.OperandEnum.Equal , Discount);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discount, sqlEnum.OperandEnum.Equal , Discount);
             }
                                         
            
             if (ExtendedPrice != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal , ExtendedPrice);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ExtendedPrice, sqlEnum.OperandEnum.Equal , ExtendedPrice);
             }
                                         
            
             // Freight is the last block, so when it is the only non-null argument it still
             // becomes the first condition, with no conjunction.
             if (Freight != null)
             {
                 if (Where.whereParameter.Count == 0)                
                    Where.Add(ColumnEnum.Freight, sqlEnum.OperandEnum.Equal , Freight);
                 else
                    Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Freight, sqlEnum.OperandEnum.Equal , Freight);
             }
                                        
            // The filter built above is combined with whatever OrderBy, GroupBy and Aggregate
            // currently hold on this instance.
            return  Items();
        }

        /// <summary>
        /// The typed Add and UpdateCache call base.Add directly, so anything added to this override
        /// would not run for them; only callers that use this method reach it.
        /// </summary>
        public override IDataItem Add(IDataItem item) 
        {
            return base.Add(item);
        }
        
        /// <summary>
        /// Inherits AggregateParameter but keeps a separate inner instance; Items() passes only
        /// that inner object on, so only entries made through this class's Add are used.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                // The column goes out as its enum member name, paired with the chosen function.
                aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }
        
        /// <summary>
        /// Offers four Add forms that differ in two ways: with or without a leading conjunction,
        /// and with a single value or with a from/to pair. All of them write to the inner
        /// whereParameter that Items() uses.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            
            /// <summary>
            /// Passes the column name with the from and to values to the inner parameter's
            /// two-value overload.
            /// </summary>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn),  valueFrom, valueTo);
            }

            /// <summary>
            /// This form has no conjunction, which is why the filtered Items overload uses it only
            /// while the condition count is 0.
            /// </summary>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value )
            {
                whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column),  operand, value);
            }

            /// <summary>
            /// Same as the two-value form above, with the conjunction placed before the column.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo )
            {
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn),  valueFrom, valueTo);
            }

            /// <summary>
            /// Used by the filtered Items overload for every condition after the first, always with
            /// AND.
            /// </summary>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value )
            {
                whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column),  operand, value);
            }
        }

        /// <summary>
        /// Only the inner orderByParameter reaches the query. When no direction is given, the sort
        /// direction defaults to ASC.
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();

            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                // The enum member name is sent as the sort column, together with the chosen
                // direction.
                orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum),  column), direction);
            }
        }
        
        /// <summary>
        /// Only the inner groupByParameter reaches the query; each Add call contributes one column
        /// by its enum member name.
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            public void Add(ColumnEnum column)
            {
                groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }
    }
}
