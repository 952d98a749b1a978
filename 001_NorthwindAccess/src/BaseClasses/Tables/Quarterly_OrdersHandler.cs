using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Northwind.Entities.Tables;
using Northwind;
using Quarterly_OrdersEntity = Northwind.Entities.Relations.Quarterly_Orders;

namespace Northwind.Business.Tables 
{
    /// <summary>
    /// Business logic layer for table dbo.Quarterly_Orders
    /// </summary>
    public class Quarterly_Orders : DataHandler
    {

        #region Table specific enums
        /// <summary>
        /// Columns in the table
        /// </summary>
        public enum ColumnEnum
        {
            /// <summary>CustomerID</summary>
            CustomerID,
            /// <summary>CompanyName</summary>
            CompanyName,
            /// <summary>City</summary>
            City,
            /// <summary>Country</summary>
            Country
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
        protected List<Quarterly_OrdersEntity> _entities = new List<Quarterly_OrdersEntity>();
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
        public Quarterly_Orders() : base()
        {
            // Initiate the current product and data item
            _dataItem = new Quarterly_OrdersEntity();
            // Initiate the parameters
            Where = new CustomWhereParameter();
            OrderBy = new CustomOrderByParameter();
            GroupBy = new CustomGroupByParameter();
            Aggregate = new CustomAggregateParameter();
        }

        /// <summary>
        /// Constructor that takes IDataHandler as a parameter
        /// </summary>
        public Quarterly_Orders(IDataHandler dataHandler) : base(dataHandler)
        {
            // Copy the transaction from provided DataHandler
            this._transaction = dataHandler.GetTransaction();
            // Initiate the current product and data item
            _dataItem = new Quarterly_OrdersEntity();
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
        public void AddToCache(Quarterly_OrdersEntity item)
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
        /// Inserts a new row in the dbo.Quarterly_Orders table.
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
        /// Demo.Quarterly_Orders tableObject = new Demo.Quarterly_Orders();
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
        /// Demo.Quarterly_Orders tableObject = new Demo.Quarterly_Orders();
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.Add(.........);
        /// tableObject.BeginTransaction();
        /// tableObject.View();
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="CustomerID">CustomerID</param>
        /// <param name="CompanyName">CompanyName</param>
        /// <param name="City">City</param>
        /// <param name="Country">Country</param>
        public Quarterly_OrdersEntity Add(string CustomerID,string CompanyName,string City,string Country)
        {
            return (Quarterly_OrdersEntity)base.Add(new Quarterly_OrdersEntity(CustomerID,CompanyName,City,Country));
        }

        /// <summary> 
        /// Inserts all columns for a new row in the dbo.Quarterly_Orders table.
        /// </summary>
        /// <remarks>
        /// Insert, Update and Delete methods operates against a single entity or row in associated database table.
        /// <br /><br />
        /// An item or entity that has yet to be saved to a table is flagged as 'added'; items that are already saved to a table or were recived
        /// from a select operation are flagged as 'unchanged'. Any added and updated method calls will have their sql operation performed
        /// upon calling [EndTransaction] function; therefore the operation to use the [EndTransaction()] method to commit pending changes
        /// to the database. 
        /// <br /><br />
        /// The code below shows an example of adding a new item to a database table using [ Quarterly_Orders.Entity] data item instance.
        /// A method call for each of entity in our item list would take place upon calling [Transaction.End()] method.
        /// <code>
        /// Demo.Quarterly_Orders tableObject = new Demo.Quarterly_Orders();
        /// Demo.Quarterly_OrdersEntity tableEntity = new Demo.Quarterly_OrdersEntity();
        /// // Make a call to function here to retrieve any objects from database to edit.
        /// tableObject.Add(tableEntity);
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="item">Quarterly_OrdersEntity instance</param>
        public Quarterly_OrdersEntity Add(Quarterly_OrdersEntity item)
        {
            return (Quarterly_OrdersEntity)base.Add(item);
        }

      
        /// <summary> 
        /// Update all columns in the dbo.Quarterly_Orders table.
        /// </summary>
        /// <remarks>
        /// Insert, Update and Delete methods operates against a single entity or row in associated database table.
        /// <br /><br />
        /// An item or entity that has yet to be saved to a table is flagged as 'added'; items that are already saved to a table or were recived
        /// from a select operation are flagged as 'unchanged'. Any added and updated method calls will have their sql operation performed
        /// upon calling [EndTransaction] function; therefore the operation to use the [EndTransaction()] method to commit pending changes
        /// to the database. 
        /// <br /><br />
        /// The code below shows an example of adding a new item to a database table using [ Quarterly_Orders.Entity] data item instance.
        /// A method call for each of entity in our item list would take place upon calling [Transaction.End()] method.
        /// <code>
        /// Demo.Quarterly_Orders tableObject = new Demo.Quarterly_Orders();
        /// Demo.Quarterly_OrdersEntity tableEntity = new Demo.Quarterly_OrdersEntity();
        /// // Make a call to function here to retrieve any objects from database to edit.
        /// tableObject.Add(tableEntity);
        /// tableObject.EndTransaction();
        /// </code>
        /// </remarks>
        /// <param name="item">Quarterly_OrdersEntity instance</param>
        public long Update(Quarterly_OrdersEntity item)
        {
            return base.Update(item);
        }
        /// <summary>
        /// Deletes a single item in dbo.Quarterly_Orders table.
        /// </summary>
        ///         /// <param name="item">Quarterly_OrdersEntity instance</param>
        public long Delete(Quarterly_OrdersEntity item)
        {
            return base.DeleteItem(item);
        }
        /// <summary>
        /// Deletes a single item in dbo.Quarterly_Orders table.
        /// </summary>
        public long Delete()
        {
            base.WhereParameter = this.Where.whereParameter;
            return base.Delete();
        }
        #endregion

        #region Typed DataSource
        /// <summary>
        /// Gets a Typed List of the Quarterly_OrdersTableEntity
        /// </summary>
        public List<Quarterly_OrdersEntity> Items()
        {
            // Creating the instance of the class handling the sql operations.
            DataHandler dh = this;
            // Pass in the filters
            dh.WhereParameter = this.Where.whereParameter;
            dh.OrderByParameter = this.OrderBy.orderByParameter;
            dh.GroupByParameter = this.GroupBy.groupByParameter;
            dh.AggregateParameter = this.Aggregate.aggregateParameter;

            this._entities = dh.Items().Cast<Quarterly_OrdersEntity>().ToList<Quarterly_OrdersEntity>();
            return this._entities;
        }


        /// <summary>
        ///  Gets a Typed List of the table
        /// </summary>
        /// <param name="CustomerID">CustomerID</param>
        /// <param name="CompanyName">CompanyName</param>
        /// <param name="City">City</param>
        /// <param name="Country">Country</param>
        public List<Quarterly_OrdersEntity> Items(string CustomerID,string CompanyName,string City,string Country)
        {

            this.Where.whereParameter.Clear();
            // Add [CustomerID] to the Where method, if parameter is provided
            if (CustomerID != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
            }
            // Add [CompanyName] to the Where method, if parameter is provided
            if (CompanyName != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.CompanyName, sqlEnum.OperandEnum.Equal, CompanyName);
            }
            // Add [City] to the Where method, if parameter is provided
            if (City != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.City, sqlEnum.OperandEnum.Equal, City);
            }
            // Add [Country] to the Where method, if parameter is provided
            if (Country != null)
            {
                if (this.Where.whereParameter.Count == 0)
                    this.Where.Add(ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
                else
                    this.Where.Add(sqlEnum.ConjunctionEnum.AND, ColumnEnum.Country, sqlEnum.OperandEnum.Equal, Country);
            }
            return this.Items();
        }
        #endregion
        #region Result Methods
        /// <summary>
        /// Get the Typed entity results from last select operation
        /// </summary>
        public List<Quarterly_OrdersEntity> Result { get => this._entities; }
        #endregion
    }
}
