/*
 * Holds one row of the dbo Customers table as eleven string columns, with CustomerID the only one
 * marked as key. Each property passes straight through to its backing field, so no trimming,
 * length limit or null check is applied here. The attributes tie the class, the schema and each
 * property to its database name. ColumnNames and FieldEnum repeat the eleven columns in the same
 * order as the properties and the constructor.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("Customers", "Customers")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class Customers : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        /// <summary>
        /// On an instance made with the default constructor, every backing field starts as null.
        /// </summary>
        private string _customerID;
        private string _companyName;
        private string _contactName;
        private string _contactTitle;
        private string _address;
        private string _city;
        private string _region;
        private string _postalCode;
        private string _country;
        private string _phone;
        private string _fax;
        #endregion		

        #region Default Constructor
				
        public Customers()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        /// <summary>
        /// Unlike Categories and Employees, this constructor also takes the key, CustomerID. All
        /// eleven arguments are positional strings, so swapping two of them, such as City and
        /// Region, still compiles.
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

        /// <summary>
        /// This is a single-column string key, and its setter accepts any value, null included.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("CustomerID", "CustomerID")]
        public string CustomerID
        {
            get { return this._customerID; }
            set { this._customerID = value; }
        }

        [DataItemAttributeFieldName("CompanyName", "CompanyName")]
        public string CompanyName
        {
            get { return this._companyName; }
            set { this._companyName = value; }
        }

        [DataItemAttributeFieldName("ContactName", "ContactName")]
        public string ContactName
        {
            get { return this._contactName; }
            set { this._contactName = value; }
        }

        [DataItemAttributeFieldName("ContactTitle", "ContactTitle")]
        public string ContactTitle
        {
            get { return this._contactTitle; }
            set { this._contactTitle = value; }
        }

        [DataItemAttributeFieldName("Address", "Address")]
        public string Address
        {
            get { return this._address; }
            set { this._address = value; }
        }

        [DataItemAttributeFieldName("City", "City")]
        public string City
        {
            get { return this._city; }
            set { this._city = value; }
        }

        [DataItemAttributeFieldName("Region", "Region")]
        public string Region
        {
            get { return this._region; }
            set { this._region = value; }
        }

        [DataItemAttributeFieldName("PostalCode", "PostalCode")]
        public string PostalCode
        {
            get { return this._postalCode; }
            set { this._postalCode = value; }
        }

        [DataItemAttributeFieldName("Country", "Country")]
        public string Country
        {
            get { return this._country; }
            set { this._country = value; }
        }

        [DataItemAttributeFieldName("Phone", "Phone")]
        public string Phone
        {
            get { return this._phone; }
            set { this._phone = value; }
        }

        [DataItemAttributeFieldName("Fax", "Fax")]
        public string Fax
        {
            get { return this._fax; }
            set { this._fax = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        /// <summary>
        /// Each constant's value equals its property name, so the database and C# names agree for
        /// all eleven columns.
        /// </summary>
        public class ColumnNames
        {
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
		
        #region FieldEnum enum
        /// <summary>
        /// Values run from CustomerID = 0 to Fax = 10 in declaration order. Inserting a member in
        /// the middle renumbers every member after it.
        /// </summary>
        public enum FieldEnum
        {
            CustomerID,
            CompanyName,
            ContactName,
            ContactTitle,
            Address,
            City,
            Region,
            PostalCode,
            Country,
            Phone,
            Fax
        }
        #endregion
    }
}
