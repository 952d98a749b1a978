using System;
using System.Collections.Generic;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * ProductID(get, set) Type:System.Int32, Column:ProductID, Relationship:None
    /// </para>
    /// <para>
    /// * ProductName(get, set) Type:System.String, Column:ProductName, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Current Product List", "Current Product List")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Current_Product_List : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Current_Product_List()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Current_Product_List(int ProductID, string ProductName) 
        {
            this.ProductID = ProductID; 
            this.ProductName = ProductName; 
        }
        #endregion


        #region Public Properties

        #region 'ProductID'
        private int _ProductID;
        /// <summary>
        /// Type:System.Int32, Column:ProductID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ProductID", "ProductID")]
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        #endregion


        #region 'ProductName'
        private string _ProductName;
        /// <summary>
        /// Type:System.String, Column:ProductName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ProductName", "ProductName")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (int) Type:System.Int32, Column:ProductID, Relationship:None
            /// </summary>
            ProductID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:ProductName, Relationship:None
            /// </summary>
            ProductName = 1,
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




            public const string ProductID = "ProductID";

            public const string ProductName = "ProductName";

        }
        #endregion

    }
}
