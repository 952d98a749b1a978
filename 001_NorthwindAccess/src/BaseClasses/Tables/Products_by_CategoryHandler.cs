using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;
using Northwind;
using Products_by_CategoryEntity = Northwind.Entities.Relations.Products_by_Category;

namespace Northwind.Business.Tables 
{
    /// <summary>
    /// Business logic layer for table dbo.Products_by_Category
    /// </summary>
    public class Products_by_Category : DataHandler
    {

        #region Table specific enums
        /// <summary>
        /// Columns in the table
        /// </summary>
        public enum ColumnEnum
        {
            /// <summary>CategoryName</summary>
            CategoryName,
            /// <summary>ProductName</summary>
            ProductName,
            /// <summary>QuantityPerUnit</summary>
            QuantityPerUnit,
            /// <summary>UnitsInStock</summary>
            UnitsInStock,
            /// <summary>Discontinued</summary>
            Discontinued
        }
        #endregion

        #region Declarations

        /// <summary>
        ///  Property for the Custom Where that the concrete class builds
        /// </summary>
        private CustomWhereParameter _Where;

        /// <summary>
        ///  Property for the Custom OrderBy that the concrete class builds
        /// </summary>
        private CustomOrderByParameter _OrderBy;
        /// <summary>
        ///  Property for the Custom GroupBy that the concrete class builds
        /// </summary>
        private CustomGroupByParameter _GroupBy;

        /// <summary>
        ///  Property for the Custom Aggregates that the concrete class builds
        /// </summary>
        private CustomAggregateParameter _Aggregate;
        /// <summary>
        /// Typed list of entities result
        /// </summary>
        protected List<Products_by_CategoryEntity> _entities = new List<Products_by_CategoryEntity>();
        /// <summary>
        /// List that holds entities that have previously been queried for updating cache
        /// </summary>
        protected List<IDataItem> _cacheItemList = new List<IDataItem>();
        #endregion

        #region Properties
        /// <summary>
        /// Property for the Custom Where that the concrete class builds
        /// </summary>
        public CustomWhereParameter Where { get => _Where; set => _Where = value; }
        /// <summary>
        /// Property for the Custom OrderBy that the concrete class builds
        /// </summary>
        public CustomOrderByParameter OrderBy { get => _OrderBy; set => _OrderBy = value; }
        /// <summary>
        /// Property for the Custom GroupBy that the concrete class builds
        /// </summary>
        public CustomGroupByParameter GroupBy { get => _GroupBy; set => _GroupBy = value; }
        /// <summary>
        /// Property for the Custom Aggregates that the concrete class builds
        /// </summary>
        public CustomAggregateParameter Aggregate { get => _Aggregate; set => _Aggregate = value; }
        #endregion
        #region Custom Parameter Classes
        /// <summary>
        /// Class used for setting custom OrderBy clause
        /// </summary>
        public class CustomOrderByParameter : OrderByParameter
        {
            internal OrderByParameter orderByParameter = new OrderByParameter();
            /// <summary>
            /// Add a column and direction
            /// </summary>
            /// <param name="column">Column of the table</param>
            /// <param name="direction">Direction of the orderBy DirEnum.ASC or DirEnum.DESC</param>
            public void Add(ColumnEnum column, sqlEnum.DirEnum direction = sqlEnum.DirEnum.ASC)
            {
                this.orderByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), direction);
            }
        }

        /// <summary>
        /// Class used for setting custom Where clause
        /// </summary>
        public class CustomWhereParameter : WhereParameter
        {
            internal WhereParameter whereParameter = new WhereParameter();
            /// <summary>
            /// Add a column that does not need table prefix
            /// </summary>
            /// <param name="betweenColumn">Column name</param>
            /// <param name="valueFrom">valueFrom</param>
            /// <param name="valueTo">valueTo</param>
            public void Add(ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {
                this.whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Add a column that needs table prefix
            /// </summary>
            /// <param name="column">Column name</param>
            /// <param name="value">Value to filter against</param>
            public void Add(ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
            /// <param name="betweenColumn">Column name</param>
            /// <param name="valueFrom">valueFrom</param>
            /// <param name="valueTo">valueTo</param>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum betweenColumn, sqlEnum.OperandEnum operand, object valueFrom, object valueTo)
            {

                this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), betweenColumn), valueFrom, valueTo);
            }
            /// <summary>
            /// Add a column with a custom operand
            /// </summary>
            /// <param name="column">Column in table</param>
            /// <param name="operand">Operand.Equal, Operand.NotEqual, Operand.GreaterThan, Operand.LessThan,
            ///  Operand.GreaterThanOrEqual, Operand.LessThanOrEqual</param>
            /// <param name="value">Value to filter against</param>
            public void Add(sqlEnum.ConjunctionEnum conjunction, ColumnEnum column, sqlEnum.OperandEnum operand, object value)
            {
                this.whereParameter.Add(conjunction, System.Enum.GetName(typeof(ColumnEnum), column), operand, value);
            }
        }

        /// <summary>
        /// Parameter used for custom Group By clause
        /// </summary>
        public class CustomGroupByParameter : GroupByParameter
        {
            internal GroupByParameter groupByParameter = new GroupByParameter();
            /// <summary>
            /// Add a column
            /// </summary>
            /// <param name="column">Column in database table</param>
            public void Add(ColumnEnum column)
            {
                this.groupByParameter.Add(System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        /// <summary>
        /// Class used for setting custom Aggregate
        /// </summary>
        public class CustomAggregateParameter : AggregateParameter
        {
            internal AggregateParameter aggregateParameter = new AggregateParameter();
            /// <summary>
            /// Add a function and column
            /// </summary>
            /// <param name="functionEnum">Type of funtion Max, Avg, Count etc</param>
            /// <param name="column">Column name</param>
            public void Add(sqlEnum.FunctionEnum functionEnum, ColumnEnum column)
            {
                this.aggregateParameter.Add(functionEnum, System.Enum.GetName(typeof(ColumnEnum), column));
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public Products_by_Category() : base()
        {
            // Initiate the current product and data item
            _dataItem = new Products_by_CategoryEntity();
            // Initiate the parameters
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Constructor that takes IDataHandler as a parameter
        /// </summary>
        public Products_by_Category(IDataHandler dataHandler) : base(dataHandler)
        {
            // Copy the transaction from provided DataHandler
            this._transaction = dataHandler.GetTransaction();
            // Initiate the current product and data item
            _dataItem = new Products_by_CategoryEntity();
            // Initiate the parameters
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }
        #endregion
        #region Cache Methods
        /// <summary>
        /// Add entity to cache
        /// </summary>
        /// <param name="item">entity</param>
        public void AddToCache(Products_by_CategoryEntity item)
        {
            this._cacheItemList.Add(item);
        }

        /// <summary>
        /// Update database with changed items only
        /// </summary>
        public void UpdateCache()
        {
            this.BeginTransaction();
            foreach (IDataItem item in this._cacheItemList)
            {
                this.Add(item);
            }
            this.EndTransaction(true);
            this._cacheItemList.Clear();
        }
        #endregion

        #region Typed Methods
        /// <summary> 
        /// Inserts a new row in the dbo.Products_by_Category table.
        /// </summary>
        /// <remarks>
        /// Insert, Update and Delete methods operates against a single entity or row in associated database table.
        /// <br /><br />
        /// An item or entity that has yet to be saved to a table is flagged as 'added'; items that are already saved to a table or were recived
        /// from a select operation are flagged as 'unchanged'. Any added and updated method calls will have their sql operation performed
        /// upon calling [EndTransaction] function; therefore the operation to use the [EndTransaction()] method to commit pending changes
        /// to the database. 
        /// <br /><br />
        /// The code below shows an example of adding new item in database table using the transaction
        /// <code>
        /// Demo.Products_by_Category tableObject = new Demo.Products_by_Category();
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.EndTransaction();
        /// </code>
        /// <br />
        /// Another side effect of the flag as an 'added' type of operation is that, when used in conjunction with transactions, other SQL 
        /// operation statements gets suppressed; until the item gets saved either through [Add] method or [Update] method.
        /// <br /><br />
        /// The code below shows an example of using the transaction classes view to view pending changes.
        /// <code>
        /// Demo.Products_by_Category tableObject = new Demo.Products_by_Category();
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.BeginTransaction();
        /// tableObject.View();
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="CategoryName">CategoryName</param>
        /// <param name="ProductName">ProductName</param>
        /// <param name="QuantityPerUnit">QuantityPerUnit</param>
        /// <param name="UnitsInStock">UnitsInStock</param>
        /// <param name="Discontinued">Discontinued</param>
        public Products_by_CategoryEntity Add(string CategoryName,string ProductName,string QuantityPerUnit,short UnitsInStock,bool Discontinued)
        {
            return (Products_by_CategoryEntity)base.Add(new Products_by_CategoryEntity(CategoryName,ProductName,QuantityPerUnit,UnitsInStock,Discontinued));
        }

        /// <summary> 
        /// Inserts all columns for a new row in the dbo.Products_by_Category table.
        /// </summary>
        /// <remarks>
        /// Insert, Update and Delete methods operates against a single entity or row in associated database table.
        /// <br /><br />
        /// An item or entity that has yet to be saved to a table is flagged as 'added'; items that are already saved to a table or were recived
        /// from a select operation are flagged as 'unchanged'. Any added and updated method calls will have their sql operation performed
        /// upon calling [EndTransaction] function; therefore the operation to use the [EndTransaction()] method to commit pending changes
        /// to the database. 
        /// <br /><br />
        /// The code below shows an example of adding a new item to a database table using [ Products_by_Category.Entity] data item instance.
        /// A method call for each of entity in our item list would take place upon calling [Transaction.End()] method.
        /// <code>
        /// Demo.Products_by_Category tableObject = new Demo.Products_by_Category();
        /// Demo.Products_by_CategoryEntity tableEntity = new Demo.Products_by_CategoryEntity();
        /// // Make a call to function here to retrieve any objects from database to edit.
        /// tableObject.Add(tableEntity);
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="item">Products_by_CategoryEntity instance</param>
        public Products_by_CategoryEntity Add(Products_by_CategoryEntity item)
        {
            return (Products_by_CategoryEntity)base.Add(item);
        }

      
        /// <summary> 
        /// Update all columns in the dbo.Products_by_Category table.
        /// </summary>
        /// <remarks>
        /// Insert, Update and Delete methods operates against a single entity or row in associated database table.
        /// <br /><br />
        /// An item or entity that has yet to be saved to a table is flagged as 'added'; items that are already saved to a table or were recived
        /// from a select operation are flagged as 'unchanged'. Any added and updated method calls will have their sql operation performed
        /// upon calling [EndTransaction] function; therefore the operation to use the [EndTransaction()] method to commit pending changes
        /// to the database. 
        /// <br /><br />
        /// The code below shows an example of adding a new item to a database table using [ Products_by_Category.Entity] data item instance.
        /// A method call for each of entity in our item list would take place upon calling [Transaction.End()] method.
        /// <code>
        /// Demo.Products_by_Category tableObject = new Demo.Products_by_Category();
        /// Demo.Products_by_CategoryEntity tableEntity = new Demo.Products_by_CategoryEntity();
        /// // Make a call to function here to retrieve any objects from database to edit.
        /// tableObject.Add(tableEntity);
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="item">Products_by_CategoryEntity instance</param>
        public long Update(Products_by_CategoryEntity item)
        {
            return base.Update(item);
        }
        /// <summary>
        /// Deletes a single item in dbo.Products_by_Category table.
        /// </summary>
        ///         /// <param name="item">Products_by_CategoryEntity instance</param>
        public long Delete(Products_by_CategoryEntity item)
        {
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes a single item in dbo.Products_by_Category table.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region Typed DataSource
        /// <summary>
        /// Gets a Typed List of the Products_by_CategoryTableEntity
        /// </summary>
        public List<Products_by_CategoryEntity> Items()
        {
            // Creating the instance of the class handling the sql operations.
            DataHandler dh = this;
            // Pass in the filters
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;

            this._entities = dh.Items().Cast<Products_by_CategoryEntity>().ToList<Products_by_CategoryEntity>();
            return this._entities;
        }


        /// <summary>
        ///  Gets a Typed List of the table
        /// </summary>
        /// <param name="CategoryName">CategoryName</param>
        /// <param name="ProductName">ProductName</param>
        /// <param name="QuantityPerUnit">QuantityPerUnit</param>
        /// <param name="UnitsInStock">UnitsInStock</param>
        /// <param name="Discontinued">Discontinued</param>
        public List<Products_by_CategoryEntity> Items(string CategoryName,string ProductName,string QuantityPerUnit,short? UnitsInStock,bool? Discontinued)
        {

            this.Where.whereParameter.Clear();
            // Add [CategoryName] to the Where method, if parameter is provided
            if (CategoryName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CategoryName, sqlEnum.OperandEnum.Equal, CategoryName);
            }
            // Add [ProductName] to the Where method, if parameter is provided
            if (ProductName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.ProductName, sqlEnum.OperandEnum.Equal, ProductName);
            }
            // Add [QuantityPerUnit] to the Where method, if parameter is provided
            if (QuantityPerUnit != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.QuantityPerUnit, sqlEnum.OperandEnum.Equal, QuantityPerUnit);
            }
            // Add [UnitsInStock] to the Where method, if parameter is provided
            if (UnitsInStock != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.UnitsInStock, sqlEnum.OperandEnum.Equal, UnitsInStock);
            }
            // Add [Discontinued] to the Where method, if parameter is provided
            if (Discontinued != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Discontinued, sqlEnum.OperandEnum.Equal, Discontinued);
            }
            return this.Items();
        }
        #endregion
        #region Result Methods
        /// <summary>
        /// Get the Typed entity results from last select operation
        /// </summary>
        public List<Products_by_CategoryEntity> Result { get => this._entities; }
        #endregion
    }
}
