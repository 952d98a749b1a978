using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * CustomerID(get, set) Type:System.String, Column:CustomerID, Relationship:None
    /// </para>
    /// <para>
    /// * CustomerTypeID(get, set) Type:System.String, Column:CustomerTypeID, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("CustomerCustomerDemo", "CustomerCustomerDemo")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class CustomerCustomerDemo : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public CustomerCustomerDemo()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public CustomerCustomerDemo(string CustomerID, string CustomerTypeID) 
        {
            this.CustomerID = CustomerID; 
            this.CustomerTypeID = CustomerTypeID; 
        }
        #endregion


        #region Public Properties

        #region 'CustomerID'
        private string _CustomerID;
        /// <summary>
        /// Type:System.String, Column:CustomerID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CustomerID", "CustomerID")]
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }
        #endregion


        #region 'CustomerTypeID'
        private string _CustomerTypeID;
        /// <summary>
        /// Type:System.String, Column:CustomerTypeID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
        public string CustomerTypeID
        {
            get { return _CustomerTypeID; }
            set { _CustomerTypeID = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:CustomerID, Relationship:None
            /// </summary>
            CustomerID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:CustomerTypeID, Relationship:None
            /// </summary>
            CustomerTypeID = 1,
        }
        #endregion




        #region 'Columns Struct'
        public class ColumnNames
        {
            /// <summary>
            /// Public Constructor for ColumnNames
            /// </summary>
            public ColumnNames()
            { }




            public const string CustomerID = "CustomerID";

            public const string CustomerTypeID = "CustomerTypeID";

        }
        #endregion

    }
}
