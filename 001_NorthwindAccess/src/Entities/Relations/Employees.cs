/*
 * Maps a row of the Employees table onto an object with one property per column, each tagged with
 * its column name, and EmployeeID as the primary key. Two list properties reach the related
 * EmployeeTerritories and Orders rows. Each read of either list builds a new business query
 * filtered on this employee's EmployeeID and returns its Items(). Nothing is cached, so every
 * access runs the query again. ColumnNames and FieldEnum give the same columns as string constants
 * and as an enum, in the same order as the properties.
 */
using System;
using System.Collections.Generic;
using Northwind.Business.Relations;

namespace Northwind.Entities.Relations
{
    [System.SerializableAttribute()]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeObjectName("Employees", "Employees")]
    [DataItemAttributeSchemaName("")]
    public class Employees : IRelationsDataITem
    {

        #region Class Methods

        public Employees()
        {

        }

        /// <summary>
        /// Takes every column except EmployeeID, in property order, and copies each into its
        /// property. The key is not among the parameters.
        /// </summary>
        public Employees(string LastName, string FirstName, string Title, string TitleOfCourtesy, System.DateTime BirthDate, System.DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, int ReportsTo, string PhotoPath)
        {
            this.EmployeeID = EmployeeID;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.Title = Title;
            this.TitleOfCourtesy = TitleOfCourtesy;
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


        #region Class Property Declarations

        [DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int EmployeeID { get; set; }

        [DataItemAttributeFieldName("LastName", "LastName")]
        public string LastName { get; set; }

        [DataItemAttributeFieldName("FirstName", "FirstName")]
        public string FirstName { get; set; }

        [DataItemAttributeFieldName("Title", "Title")]
        public string Title { get; set; }

        [DataItemAttributeFieldName("TitleOfCourtesy", "TitleOfCourtesy")]
        public string TitleOfCourtesy { get; set; }

        /// <summary>
        /// BirthDate and HireDate are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataItemAttributeFieldName("BirthDate", "BirthDate")]
        public System.DateTime BirthDate { get; set; }

        [DataItemAttributeFieldName("HireDate", "HireDate")]
        public System.DateTime HireDate { get; set; }

        [DataItemAttributeFieldName("Address", "Address")]
        public string Address { get; set; }

        [DataItemAttributeFieldName("City", "City")]
        public string City { get; set; }

        [DataItemAttributeFieldName("Region", "Region")]
        public string Region { get; set; }

        [DataItemAttributeFieldName("PostalCode", "PostalCode")]
        public string PostalCode { get; set; }

        [DataItemAttributeFieldName("Country", "Country")]
        public string Country { get; set; }

        [DataItemAttributeFieldName("HomePhone", "HomePhone")]
        public string HomePhone { get; set; }

        [DataItemAttributeFieldName("Extension", "Extension")]
        public string Extension { get; set; }

        /// <summary>
        /// Raw bytes of the photo column. The property stores whatever array reference it is given.
        /// </summary>
        [DataItemAttributeFieldName("Photo", "Photo")]
        public byte[] Photo { get; set; }

        [DataItemAttributeFieldName("Notes", "Notes")]
        public string Notes { get; set; }

        /// <summary>
        /// A plain int, so an unset value reads as 0 rather than null.
        /// </summary>
        [DataItemAttributeFieldName("ReportsTo", "ReportsTo")]
        public int ReportsTo { get; set; }

        [DataItemAttributeFieldName("PhotoPath", "PhotoPath")]
        public string PhotoPath { get; set; }

        /// <summary>
        /// Runs a fresh query on each read. A new EmployeeTerritories business object gets one
        /// where condition, EmployeeID equal to this.EmployeeID, and Items() returns the matching
        /// rows. Callers that read it repeatedly should keep the returned list rather than
        /// re-reading the property.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        public List<Northwind.Entities.Relations.EmployeeTerritories> ListOf_EmployeeTerritories_EmployeeID
        {
            get
            {
                Northwind.Business.Relations.EmployeeTerritories objEmployeeTerritories = new Northwind.Business.Relations.EmployeeTerritories();
                objEmployeeTerritories.WhereParameter.Add(Northwind.Business.Relations.EmployeeTerritories.ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, this.EmployeeID);
                return objEmployeeTerritories.Items();
            }
        }

        /// <summary>
        /// Same pattern for Orders: each read builds a new query filtered on EmployeeID equal to
        /// this employee's key and returns a new list.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        public List<Northwind.Entities.Relations.Orders> ListOf_Orders_EmployeeID
        {
            get
            {
                Northwind.Business.Relations.Orders objOrders = new Northwind.Business.Relations.Orders();
                objOrders.WhereParameter.Add(Northwind.Business.Relations.Orders.ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, this.EmployeeID);
                return objOrders.Items();
            }
        }
        #endregion

        #region Enums

        /// <summary>
        /// Column names as string constants, one per mapped property.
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

        /// <summary>
        /// Columns as enum members in property order, so EmployeeID is 0 and PhotoPath is 17.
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
            PhotoPath,
        }

        #endregion
    }
}
