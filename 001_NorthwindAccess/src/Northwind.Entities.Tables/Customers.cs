using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * CustomerID(get, set) Type:System.String, Column:CustomerID, Relationship:Key
    /// </para>
    /// <para>
    /// * CompanyName(get, set) Type:System.String, Column:CompanyName, Relationship:None
    /// </para>
    /// <para>
    /// * ContactName(get, set) Type:System.String, Column:ContactName, Relationship:None
    /// </para>
    /// <para>
    /// * ContactTitle(get, set) Type:System.String, Column:ContactTitle, Relationship:None
    /// </para>
    /// <para>
    /// * Address(get, set) Type:System.String, Column:Address, Relationship:None
    /// </para>
    /// <para>
    /// * City(get, set) Type:System.String, Column:City, Relationship:None
    /// </para>
    /// <para>
    /// * Region(get, set) Type:System.String, Column:Region, Relationship:None
    /// </para>
    /// <para>
    /// * PostalCode(get, set) Type:System.String, Column:PostalCode, Relationship:None
    /// </para>
    /// <para>
    /// * Country(get, set) Type:System.String, Column:Country, Relationship:None
    /// </para>
    /// <para>
    /// * Phone(get, set) Type:System.String, Column:Phone, Relationship:None
    /// </para>
    /// <para>
    /// * Fax(get, set) Type:System.String, Column:Fax, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Customers", "Customers")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Customers : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Customers()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Customers(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax) 
        {
            this.CustomerID = CustomerID; 
            this.CompanyName = CompanyName; 
            this.ContactName = ContactName; 
            this.ContactTitle = ContactTitle; 
            this.Address = Address; 
            this.City = City; 
            this.Region = Region; 
            this.PostalCode = PostalCode; 
            this.Country = Country; 
            this.Phone = Phone; 
            this.Fax = Fax; 
        }
        #endregion


        #region Public Properties

        #region 'CustomerID'
        private string _CustomerID;
        /// <summary>
        /// Type:System.String, Column:CustomerID, Relationship:Key
        /// </summary>
        [DataItemAttributeFieldName("CustomerID", "CustomerID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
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


        #region 'ContactTitle'
        private string _ContactTitle;
        /// <summary>
        /// Type:System.String, Column:ContactTitle, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ContactTitle", "ContactTitle")]
        public string ContactTitle
        {
            get { return _ContactTitle; }
            set { _ContactTitle = value; }
        }
        #endregion


        #region 'Address'
        private string _Address;
        /// <summary>
        /// Type:System.String, Column:Address, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Address", "Address")]
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        #endregion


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


        #region 'Region'
        private string _Region;
        /// <summary>
        /// Type:System.String, Column:Region, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Region", "Region")]
        public string Region
        {
            get { return _Region; }
            set { _Region = value; }
        }
        #endregion


        #region 'PostalCode'
        private string _PostalCode;
        /// <summary>
        /// Type:System.String, Column:PostalCode, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("PostalCode", "PostalCode")]
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }
        #endregion


        #region 'Country'
        private string _Country;
        /// <summary>
        /// Type:System.String, Column:Country, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Country", "Country")]
        public string Country
        {
            get { return _Country; }
            set { _Country = value; }
        }
        #endregion


        #region 'Phone'
        private string _Phone;
        /// <summary>
        /// Type:System.String, Column:Phone, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Phone", "Phone")]
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        #endregion


        #region 'Fax'
        private string _Fax;
        /// <summary>
        /// Type:System.String, Column:Fax, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Fax", "Fax")]
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:CustomerID, Relationship:Key
            /// </summary>
            CustomerID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:CompanyName, Relationship:None
            /// </summary>
            CompanyName = 1,
            /// <summary>
            /// (string) Type:System.String, Column:ContactName, Relationship:None
            /// </summary>
            ContactName = 2,
            /// <summary>
            /// (string) Type:System.String, Column:ContactTitle, Relationship:None
            /// </summary>
            ContactTitle = 3,
            /// <summary>
            /// (string) Type:System.String, Column:Address, Relationship:None
            /// </summary>
            Address = 4,
            /// <summary>
            /// (string) Type:System.String, Column:City, Relationship:None
            /// </summary>
            City = 5,
            /// <summary>
            /// (string) Type:System.String, Column:Region, Relationship:None
            /// </summary>
            Region = 6,
            /// <summary>
            /// (string) Type:System.String, Column:PostalCode, Relationship:None
            /// </summary>
            PostalCode = 7,
            /// <summary>
            /// (string) Type:System.String, Column:Country, Relationship:None
            /// </summary>
            Country = 8,
            /// <summary>
            /// (string) Type:System.String, Column:Phone, Relationship:None
            /// </summary>
            Phone = 9,
            /// <summary>
            /// (string) Type:System.String, Column:Fax, Relationship:None
            /// </summary>
            Fax = 10,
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

            public const string CompanyName = "CompanyName";

            public const string ContactName = "ContactName";

            public const string ContactTitle = "ContactTitle";

            public const string Address = "Address";

            public const string City = "City";

            public const string Region = "Region";

            public const string PostalCode = "PostalCode";

            public const string Country = "Country";

            public const string Phone = "Phone";

            public const string Fax = "Fax";

        }
        #endregion

    }
}
