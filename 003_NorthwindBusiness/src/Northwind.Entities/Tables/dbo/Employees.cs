/*
 * Holds one row of the dbo Employees table. It has an int EmployeeID key, name and address
 * strings, two dates, a photo as bytes, and a ReportsTo column marked as a foreign key back to
 * Employees itself. All values sit in private fields behind plain get/set properties with no
 * validation. The DateTime and int columns are value types and cannot hold null; until set, they
 * hold DateTime.MinValue or 0. ColumnNames and FieldEnum list all eighteen columns in property
 * order.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("Employees", "Employees")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class Employees : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private int _employeeID;
        private string _lastName;
        private string _firstName;
        private string _title;
        private string _titleOfCourtesy;
        /// <summary>
        /// DateTime is a value type, so a new instance holds DateTime.MinValue here rather than
        /// null.
        /// </summary>
        private System.DateTime _birthDate;
        private System.DateTime _hireDate;
        private string _address;
        private string _city;
        private string _region;
        private string _postalCode;
        private string _country;
        private string _homePhone;
        private string _extension;
        /// <summary>
        /// The photo bytes are assigned by reference, not copied.
        /// </summary>
        private byte[] _photo;
        private string _notes;
        /// <summary>
        /// This is stored as an int, so an absent value cannot be held as null; a new instance
        /// holds 0.
        /// </summary>
        private int _reportsTo;
        private string _photoPath;
        #endregion		

        #region Default Constructor
				
        public Employees()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        /// <summary>
        /// Takes seventeen values, every column except EmployeeID, in the same order as the
        /// properties from LastName through PhotoPath.
        /// </summary>
        public Employees(string LastName, string FirstName, string Title, string TitleOfCourtesy, System.DateTime BirthDate, System.DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, int ReportsTo, string PhotoPath)
        {
            EmployeeID = EmployeeID;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.Title = Title;
            this.TitleOfCourtesy = TitleOfCourtesy;
            // BirthDate and HireDate are adjacent DateTime parameters, so passing them in swapped
            // order compiles. Nothing here checks how the two dates relate.
            this.BirthDate = BirthDate;
            this.HireDate = HireDate;
            this.Address = Address;
            this.City = City;
            this.Region = Region;
            this.PostalCode = PostalCode;
            this.Country = Country;
            this.HomePhone = HomePhone;
            this.Extension = Extension;
            this.Photo = Photo;
            this.Notes = Notes;
            this.ReportsTo = ReportsTo;
            this.PhotoPath = PhotoPath;
        }
        #endregion		

    	#region Public Properties

        /// <summary>
        /// This is the single int key, which is 0 on a new instance until set.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
        public int EmployeeID
        {
            get { return this._employeeID; }
            set { this._employeeID = value; }
        }

        [DataItemAttributeFieldName("LastName", "LastName")]
        public string LastName
        {
            get { return this._lastName; }
            set { this._lastName = value; }
        }

        [DataItemAttributeFieldName("FirstName", "FirstName")]
        public string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }

        [DataItemAttributeFieldName("Title", "Title")]
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }

        [DataItemAttributeFieldName("TitleOfCourtesy", "TitleOfCourtesy")]
        public string TitleOfCourtesy
        {
            get { return this._titleOfCourtesy; }
            set { this._titleOfCourtesy = value; }
        }

        [DataItemAttributeFieldName("BirthDate", "BirthDate")]
        public System.DateTime BirthDate
        {
            get { return this._birthDate; }
            set { this._birthDate = value; }
        }

        [DataItemAttributeFieldName("HireDate", "HireDate")]
        public System.DateTime HireDate
        {
            get { return this._hireDate; }
            set { this._hireDate = value; }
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

        [DataItemAttributeFieldName("HomePhone", "HomePhone")]
        public string HomePhone
        {
            get { return this._homePhone; }
            set { this._homePhone = value; }
        }

        [DataItemAttributeFieldName("Extension", "Extension")]
        public string Extension
        {
            get { return this._extension; }
            set { this._extension = value; }
        }

        [DataItemAttributeFieldName("Photo", "Photo")]
        public byte[] Photo
        {
            get { return this._photo; }
            set { this._photo = value; }
        }

        [DataItemAttributeFieldName("Notes", "Notes")]
        public string Notes
        {
            get { return this._notes; }
            set { this._notes = value; }
        }

        /// <summary>
        /// The Fk attribute, together with the foreign key object name Employees, makes this column
        /// a reference to a row of the same table.
        /// </summary>
        [DataItemAttributeFieldName("ReportsTo", "ReportsTo")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Employees")]
        public int ReportsTo
        {
            get { return this._reportsTo; }
            set { this._reportsTo = value; }
        }

        [DataItemAttributeFieldName("PhotoPath", "PhotoPath")]
        public string PhotoPath
        {
            get { return this._photoPath; }
            set { this._photoPath = value; }
        }
        #endregion
		
        #region ColumnNames class
        /// <summary>
        /// Each constant's value equals its property name, for all eighteen columns.
        /// </summary>
        public class ColumnNames
        {
            public const string EmployeeID = "EmployeeID";
            public const string LastName = "LastName";
            public const string FirstName = "FirstName";
            public const string Title = "Title";
            public const string TitleOfCourtesy = "TitleOfCourtesy";
            public const string BirthDate = "BirthDate";
            public const string HireDate = "HireDate";
            public const string Address = "Address";
            public const string City = "City";
            public const string Region = "Region";
            public const string PostalCode = "PostalCode";
            public const string Country = "Country";
            public const string HomePhone = "HomePhone";
            public const string Extension = "Extension";
            public const string Photo = "Photo";
            public const string Notes = "Notes";
            public const string ReportsTo = "ReportsTo";
            public const string PhotoPath = "PhotoPath";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// EmployeeID is 0, ReportsTo is 16 and PhotoPath is 17, following declaration order.
        /// </summary>
        public enum FieldEnum
        {
            EmployeeID,
            LastName,
            FirstName,
            Title,
            TitleOfCourtesy,
            BirthDate,
            HireDate,
            Address,
            City,
            Region,
            PostalCode,
            Country,
            HomePhone,
            Extension,
            Photo,
            Notes,
            ReportsTo,
            PhotoPath
        }
        #endregion
    }
}
