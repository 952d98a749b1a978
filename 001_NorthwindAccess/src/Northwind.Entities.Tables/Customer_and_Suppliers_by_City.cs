using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * City(get, set) Type:System.String, Column:City, Relationship:None
    /// </para>
    /// <para>
    /// * CompanyName(get, set) Type:System.String, Column:CompanyName, Relationship:None
    /// </para>
    /// <para>
    /// * ContactName(get, set) Type:System.String, Column:ContactName, Relationship:None
    /// </para>
    /// <para>
    /// * Relationship(get, set) Type:System.String, Column:Relationship, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Customer and Suppliers by City", "Customer and Suppliers by City")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Customer_and_Suppliers_by_City : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Customer_and_Suppliers_by_City()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Customer_and_Suppliers_by_City(string City, string CompanyName, string ContactName, string Relationship) 
        {
            this.City = City; 
            this.CompanyName = CompanyName; 
            this.ContactName = ContactName; 
            this.Relationship = Relationship; 
        }
        #endregion


        #region Public Properties

        #region 'City'
        private string _City;
        /// <summary>
        /// Type:System.String, Column:City, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("City", "City")]
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }
        #endregion


        #region 'CompanyName'
        private string _CompanyName;
        /// <summary>
        /// Type:System.String, Column:CompanyName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CompanyName", "CompanyName")]
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        #endregion


        #region 'ContactName'
        private string _ContactName;
        /// <summary>
        /// Type:System.String, Column:ContactName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ContactName", "ContactName")]
        public string ContactName
        {
            get { return _ContactName; }
            set { _ContactName = value; }
        }
        #endregion


        #region 'Relationship'
        private string _Relationship;
        /// <summary>
        /// Type:System.String, Column:Relationship, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Relationship", "Relationship")]
        public string Relationship
        {
            get { return _Relationship; }
            set { _Relationship = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:City, Relationship:None
            /// </summary>
            City = 0,
            /// <summary>
            /// (string) Type:System.String, Column:CompanyName, Relationship:None
            /// </summary>
            CompanyName = 1,
            /// <summary>
            /// (string) Type:System.String, Column:ContactName, Relationship:None
            /// </summary>
            ContactName = 2,
            /// <summary>
            /// (string) Type:System.String, Column:Relationship, Relationship:None
            /// </summary>
            Relationship = 3,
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




            public const string City = "City";

            public const string CompanyName = "CompanyName";

            public const string ContactName = "ContactName";

            public const string Relationship = "Relationship";

        }
        #endregion

    }
}
