/*
 * Holds one row of the dbo CustomerCustomerDemo table, a pair of strings that links a customer ID
 * to a customer type ID. Both properties carry the Pk attribute, so the key is the pair and not
 * either column alone. ColumnNames and FieldEnum restate the two columns as name constants and as
 * positions.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("CustomerCustomerDemo", "CustomerCustomerDemo")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class CustomerCustomerDemo : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private string _customerID;
        private string _customerTypeID;
        #endregion		

        #region Default Constructor
				
        public CustomerCustomerDemo()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        public CustomerCustomerDemo(string CustomerID, string CustomerTypeID)
        {
            this.CustomerID = CustomerID;
            this.CustomerTypeID = CustomerTypeID;
        }
        #endregion		

    	#region Public Properties

        /// <summary>
        /// CustomerID and CustomerTypeID together form the key, so two rows with the same
        /// CustomerID and different type IDs are distinct.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("CustomerID", "CustomerID")]
        public string CustomerID
        {
            get { return this._customerID; }
            set { this._customerID = value; }
        }

        [DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public string CustomerTypeID
        {
            get { return this._customerTypeID; }
            set { this._customerTypeID = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string CustomerID = "CustomerID";
            public const string CustomerTypeID = "CustomerTypeID";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// CustomerID is 0 and CustomerTypeID is 1, following declaration order.
        /// </summary>
        public enum FieldEnum
        {
            CustomerID,
            CustomerTypeID
        }
        #endregion
    }
}
