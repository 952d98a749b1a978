using System;
using System.Collections.Generic;

namespace Northwind.Entities.Relations
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * SupplerID(get, set) Type:System.Int32, Column:SupplerID, Relationship:(ListOf Products):SupplierID(One To Many)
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
    /// <para>
    /// * HomePage(get, set) Type:System.String, Column:HomePage, Relationship:None
    /// </para>
    /// <para>
    /// * ListOf_Products_SupplierID(get) Type:System.Collections.Generic.List`1[Northwind.Entities.Relations.Products], Column:, Relationship:ListOf Products):SupplierID(One To Many)
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Suppliers", "Suppliers")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Suppliers : IRelationsDataITem, IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Suppliers()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Suppliers(string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax, string HomePage) 
        {
            this.SupplerID = SupplerID; 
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
            this.HomePage = HomePage; 
        }
        #endregion


        #region Public Properties

        #region 'SupplerID'
        private int _SupplerID;
        /// <summary>
        /// Type:System.Int32, Column:SupplerID, Relationship:(ListOf Products):SupplierID(One To Many)
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("SupplierID", "SupplierID")]
        public int SupplerID
        {
            get { return _SupplerID; }
            set { _SupplerID = value; }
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


        #region 'HomePage'
        private string _HomePage;
        /// <summary>
        /// Type:System.String, Column:HomePage, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("HomePage", "HomePage")]
        public string HomePage
        {
            get { return _HomePage; }
            set { _HomePage = value; }
        }
        #endregion


        #region ListOf Products(s)
        /// <summary>
        /// ListOf_Products_SupplierID(get) Type:System.Collections.Generic.List`1[Northwind.Entities.Relations.Products], Column:, Relationship:ListOf Products):SupplierID(One To Many)
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        public System.Collections.Generic.List<Products> ListOf_Products_SupplierID
        {
            get 
            {
                Northwind.Business.Relations.Products p =  new Northwind.Business.Relations.Products();
                p.WhereParameter.Add(Northwind.Business.Relations.Products.ColumnEnum.SupplierID, sqlEnum.OperandEnum.Equal, this.SupplerID);
                return p.Items();
            }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (int) Type:System.Int32, Column:SupplerID, Relationship:(ListOf Products):SupplierID(One To Many)
            /// </summary>
            SupplerID = 0,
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
            /// <summary>
            /// (string) Type:System.String, Column:HomePage, Relationship:None
            /// </summary>
            HomePage = 11,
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




            public const string SupplerID = "SupplerID";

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

            public const string HomePage = "HomePage";

        }
        #endregion

    }
}
