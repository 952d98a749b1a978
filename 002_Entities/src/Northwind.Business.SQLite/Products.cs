/*
 * Gives typed access to the Products table on top of the DataHandler base class. Callers build
 * filter, ordering, grouping and aggregate entries with ColumnEnum members through the nested
 * wrapper classes. Items() copies the wrappers' inner lists onto the base before fetching rows and
 * casting them to Products entities. The filtering Items overloads clear and rebuild the Where
 * conditions, and those conditions stay in place for later Items() and Delete() calls. Rows are
 * inserted one at a time with Add, or queued with AddToCache and written together by UpdateCache.
 * The latest fetch is kept and returned by Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;

namespace Northwind.Business.Tables
{
    public class Products : DataHandler
    {
        #region Instances of parameter for Where, OrderBy and GroupBy with autocompletion 
        
        /// <summary>
        /// Holds the filter wrapper that Items and Delete read. Assigning a new wrapper through the
        /// setter drops every condition the old one held.
        /// </summary>
        CustomWhereParameter _Where;
        public CustomWhereParameter Where {get {return _Where;} set {this._Where = value;}}

        CustomOrderByParameter _OrderBy;
        public CustomOrderByParameter OrderBy {get {return _OrderBy;} set {this._OrderBy = value;}}

        CustomGroupByParameter _GroupBy;
        public CustomGroupByParameter GroupBy { get { return _GroupBy; } set { this._GroupBy = value; } }

        CustomAggregateParameter _Aggregate;
        public CustomAggregateParameter Aggregate { get { return _Aggregate; } set { this._Aggregate = value; } }

        #endregion

        /// <summary>
        /// Replaced by each Items call and returned by Result. It starts as an empty list, so
        /// reading Result before any fetch gives zero entities, not null.
        /// </summary>
        protected List<Northwind.Entities.Tables.Products> _entities = new List<Northwind.Entities.Tables.Products>();

        /// <summary>
        /// Entities queued by AddToCache. They are stored as IDataItem so UpdateCache can pass each
        /// one to the base Add, and none of them is written until UpdateCache runs.
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();

        #region Definition of constructors
        /// <summary>
        /// Sets the base's _dataItem to a blank Products entity and creates empty wrappers, so a
        /// new instance fetches with no filter, order, grouping or aggregate.
        /// </summary>
        public Products():base()
        {

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Products();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();

            Aggregate = new CustomAggregateParameter();

        }

        /// <summary>
        /// Stores in _transaction whatever the given handler's GetTransaction returns, then sets up
        /// the same state as the default constructor.
        /// </summary>
        public Products(IDataHandler dataHandler) : base(dataHandler)
        {
            _transaction = dataHandler.GetTransaction();

            #region initialization of dataItem

            _dataItem = new Northwind.Entities.Tables.Products();

            #endregion;

            Where = new CustomWhereParameter();

            OrderBy = new CustomOrderByParameter();

            GroupBy = new CustomGroupByParameter();

            Aggregate = new CustomAggregateParameter();
        }

        #endregion

        public void AddToCache(Northwind.Entities.Tables.Products item)
        {
            _cacheItemList.Add(item);
        }

        /// <summary>
        /// Adds every queued item between BeginTransaction and EndTransaction(true), then empties
        /// the queue. If base.Add throws, the loop stops before EndTransaction and Clear run, so
        /// the queue keeps all its items, including those already passed to Add.
        /// </summary>
        public void UpdateCache()
        {
            base.BeginTransaction();
            foreach (var item in _cacheItemList) base.Add(item);
            base.EndTransaction(true);
            _cacheItemList.Clear();
        }

        /// <summary>
        /// Add a Products item in the database
        /// </summary>
        /// <param name="ProductName"></param>
        /// <param name="SupplierID"></param>
        /// <param name="CategoryID"></param>
        /// <param name="QuantityPerUnit"></param>
        /// <param name="UnitPrice"></param>
        /// <param name="UnitsInStock"></param>
        /// <param name="UnitsOnOrder"></param>
        /// <param name="ReorderLevel"></param>
        /// <param name="Discontinued"></param>
        /// <returns>Returns a Products item</returns>
        public Northwind.Entities.Tables.Products Add(string ProductName,long SupplierID,long CategoryID,string QuantityPerUnit,float UnitPrice,long UnitsInStock,long UnitsOnOrder,long ReorderLevel,long Discontinued)
        {
            // Builds a new entity from the nine column values, which do not include ProductID, and
            // passes it to the base Add. The cast back to Products throws InvalidCastException if
            // the base returns an item of another type.
            return (Northwind.Entities.Tables.Products)base.Add(new Northwind.Entities.Tables.Products(ProductName, SupplierID, CategoryID, QuantityPerUnit, UnitPrice, UnitsInStock, UnitsOnOrder, ReorderLevel, Discontinued));
        }	

        /// <summary>
        /// Copies the four wrappers' inner lists, not the wrappers themselves, onto the base
        /// parameters, then runs the base query. Cast throws InvalidCastException if any returned
        /// item is not a Products entity.
        /// </summary>
        public List<Northwind.Entities.Tables.Products>Items()
        {
            DataHandler dataHandler = this;
            dataHandler.WhereParameter = Where.whereParameter;
            dataHandler.OrderByParameter = OrderBy.orderByParameter;
            dataHandler.GroupByParameter = GroupBy.groupByParameter;
            dataHandler.AggregateParameter = Aggregate.aggregateParameter;

            _entities = dataHandler.Items().Cast<Northwind.Entities.Tables.Products>().ToList<Northwind.Entities.Tables.Products>();

            return _entities;

        }
        public List<Northwind.Entities.Tables.Products>Items(Int64 ProductID)
        {
            // Clearing first leaves this ID as the only condition. Any conditions added earlier
            // through Where are dropped, and the ID filter stays in place for later Items() or
            // Delete() calls.
            Where.whereParameter.Clear();

            if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
         


            return Items();
        }

        /// <summary>
        /// Each non-null argument adds an Equal condition, in parameter order. The first condition
        /// goes in without a conjunction and later ones are joined with AND. For example,
        /// SupplierID 3 and CategoryID 7 with all other arguments null give SupplierID = 3 AND
        /// CategoryID = 7. When every argument is null, the filter is left empty.
        /// </summary>
        public List<Northwind.Entities.Tables.Products> Items(Nullable<Int64> ProductID,string ProductName,Nullable<Int64> SupplierID,Nullable<Int64> CategoryID,string QuantityPerUnit,Nullable<Single> UnitPrice,Nullable<Int64> UnitsInStock,Nullable<Int64> UnitsOnOrder,Nullable<Int64> ReorderLevel,Nullable<Int64> Discontinued)
        {
            Where.whereParameter.Clear();

            // The else binds to the inner if, so a null argument adds nothing. Count only decides
            // whether a conjunction is needed.
            if (ProductID != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
            if (ProductName != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
            if (SupplierID != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, SupplierID);
            if (CategoryID != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, CategoryID);
            if (QuantityPerUnit != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
            if (UnitPrice != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitPrice, sqlEnum.OperandEnum.Equal, UnitPrice);
            if (UnitsInStock != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
            if (UnitsOnOrder != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsOnOrder, sqlEnum.OperandEnum.Equal, UnitsOnOrder);
            if (ReorderLevel != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ReorderLevel, sqlEnum.OperandEnum.Equal, ReorderLevel);
            if (Discontinued != null) if (Where.whereParameter.Count == 0) Where.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued); else Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);


            return Items();

        }

        /// <summary>
        /// The caller builds the entity here. The base result is cast back to Products, as in the
        /// nine-value Add.
        /// </summary>
        public Northwind.Entities.Tables.Products Add(Northwind.Entities.Tables.Products item)
        {
            return (Northwind.Entities.Tables.Products)base.Add(item);
        }

        public Int64 Update(Northwind.Entities.Tables.Products item)
        {
            return base.Update(item);
        }

        public Int64 Delete(Northwind.Entities.Tables.Products item)
        {
            return base.DeleteItem(item);
        }

        /// <summary>
        /// Only the Where list is passed on, so order, grouping and aggregate settings have no
        /// effect here. Whatever conditions Where holds at this point, including those left by an
        /// earlier filtering Items call, decide which rows are removed.
        /// </summary>
        public Int64 Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }

        public List<Northwind.Entities.Tables.Products> Result
        {
            get
            {
                return _entities;
            }
        }

        #region Custom parameters for Where, OrderBy and GroupBy methods with autocompletion
        /// <summary>
        /// Each wrapper turns a ColumnEnum member into its name with Enum.GetName, so
        /// ColumnEnum.UnitPrice becomes "UnitPrice". The name goes into the wrapper's internal
        /// instance, and that instance is what Items hands to the base.
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                aggregateParameter.Add(functionEnum, Enum.GetName(typeof(ColumnEnum), column));
            }

        }

        /// <summary>
        /// Offers a single-value comparison and a between range, each with or without a leading
        /// conjunction. The filtering Items overloads use the conjunction form for every condition
        /// after the first.
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }

            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                whereParameter.Add(Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, Object valueFrom, Object valueTo)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, Object value)
            {
                whereParameter.Add(conjunction, Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }

        }

        public class CustomOrderByParameter : OrderByParameter
        {
             internal OrderByParameter orderByParameter = new OrderByParameter();

            /// <summary>
            /// Direction is ascending when the caller omits it.
            /// </summary>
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

        /// <summary>
        /// Member names are passed to the base parameters as column names, so renaming a member
        /// changes the name sent with every query.
        /// </summary>
        public enum ColumnEnum { 
            ProductID
            , ProductName
            , SupplierID
            , CategoryID
            , QuantityPerUnit
            , UnitPrice
            , UnitsInStock
            , UnitsOnOrder
            , ReorderLevel
            , Discontinued
        
        }

    }
}
