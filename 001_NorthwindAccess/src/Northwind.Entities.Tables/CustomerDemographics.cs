using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * CustomerTypeID(get, set) Type:System.String, Column:CustomerTypeID, Relationship:None
    /// </para>
    /// <para>
    /// * CustomerDesc(get, set) Type:System.String, Column:CustomerDesc, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("CustomerDemographics", "CustomerDemographics")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class CustomerDemographics : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public CustomerDemographics()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public CustomerDemographics(string CustomerTypeID, string CustomerDesc) 
        {
            this.CustomerTypeID = CustomerTypeID; 
            this.CustomerDesc = CustomerDesc; 
        }
        #endregion


        #region Public Properties

        #region 'CustomerTypeID'
        private string _CustomerTypeID;
        /// <summary>
        /// Type:System.String, Column:CustomerTypeID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
        public string CustomerTypeID
        {
            get { return _CustomerTypeID; }
            set { _CustomerTypeID = value; }
        }
        #endregion


        #region 'CustomerDesc'
        private string _CustomerDesc;
        /// <summary>
        /// Type:System.String, Column:CustomerDesc, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CustomerDesc", "CustomerDesc")]
        public string CustomerDesc
        {
            get { return _CustomerDesc; }
            set { _CustomerDesc = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:CustomerTypeID, Relationship:None
            /// </summary>
            CustomerTypeID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:CustomerDesc, Relationship:None
            /// </summary>
            CustomerDesc = 1,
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




            public const string CustomerTypeID = "CustomerTypeID";

            public const string CustomerDesc = "CustomerDesc";

        }
        #endregion

    }
}
