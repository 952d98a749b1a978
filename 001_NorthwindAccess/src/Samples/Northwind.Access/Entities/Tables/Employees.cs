/*
 * Holds one row of the Employees table as a plain mutable object whose attributes map the class to
 * the table and each property to a column of the same name, with EmployeeID marked as the primary
 * key. Values come in through the full constructor or the setters and go out through the getters,
 * and no property checks or converts what it stores. The nested ColumnNames constants and
 * FieldEnum members list the same eighteen columns in the same order, giving a string way and a
 * numeric way to refer to a column.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace Northwind.Entities.Tables
{
	[Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Employees", "Employees")]
	public class Employees : IDataItem
	{
		#region Fields
		/// <summary>
		/// Until assigned, the int fields hold 0, the DateTime fields hold DateTime.MinValue, and
		/// the string and byte array fields hold null.
		/// </summary>
		int _EmployeeID;
		string _LastName;
		string _FirstName;
		string _Title;
		string _TitleOfCourtesy;
		DateTime _BirthDate;
		DateTime _HireDate;
		string _Address;
		string _City;
		string _Region;
		string _PostalCode;
		string _Country;
		string _HomePhone;
		string _Extension;
		byte[] _Photo;
		string _Notes;
		int _ReportsTo;
		string _PhotoPath;
		#endregion

		#region Constructors
		public Employees()
		{
		}

		/// <summary>
		/// Takes every column except EmployeeID, so an object built here keeps EmployeeID at 0
		/// until it is set separately; the parameters follow the column order that comes after
		/// EmployeeID.
		/// </summary>
		public Employees(string LastName, string FirstName, string Title, string TitleOfCourtesy, DateTime BirthDate, DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, int ReportsTo, string PhotoPath)
		{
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

		#region Public Properties

		/// <summary>
		/// Only this property carries the Pk mark, and no property in this class has a foreign-key
		/// mark, so ReportsTo is not declared as a key here.
		/// </summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
		public int EmployeeID {
			get {return _EmployeeID;}
			set {_EmployeeID = value;}
		}

		[DataItemAttributeFieldName("LastName", "LastName")]
		public string LastName {
			get {return _LastName;}
			set {_LastName = value;}
		}

		[DataItemAttributeFieldName("FirstName", "FirstName")]
		public string FirstName {
			get {return _FirstName;}
			set {_FirstName = value;}
		}

		[DataItemAttributeFieldName("Title", "Title")]
		public string Title {
			get {return _Title;}
			set {_Title = value;}
		}

		[DataItemAttributeFieldName("TitleOfCourtesy", "TitleOfCourtesy")]
		public string TitleOfCourtesy {
			get {return _TitleOfCourtesy;}
			set {_TitleOfCourtesy = value;}
		}

		[DataItemAttributeFieldName("BirthDate", "BirthDate")]
		public DateTime BirthDate {
			get {return _BirthDate;}
			set {_BirthDate = value;}
		}

		[DataItemAttributeFieldName("HireDate", "HireDate")]
		public DateTime HireDate {
			get {return _HireDate;}
			set {_HireDate = value;}
		}

		[DataItemAttributeFieldName("Address", "Address")]
		public string Address {
			get {return _Address;}
			set {_Address = value;}
		}

		[DataItemAttributeFieldName("City", "City")]
		public string City {
			get {return _City;}
			set {_City = value;}
		}

		[DataItemAttributeFieldName("Region", "Region")]
		public string Region {
			get {return _Region;}
			set {_Region = value;}
		}

		[DataItemAttributeFieldName("PostalCode", "PostalCode")]
		public string PostalCode {
			get {return _PostalCode;}
			set {_PostalCode = value;}
		}

		[DataItemAttributeFieldName("Country", "Country")]
		public string Country {
			get {return _Country;}
			set {_Country = value;}
		}

		[DataItemAttributeFieldName("HomePhone", "HomePhone")]
		public string HomePhone {
			get {return _HomePhone;}
			set {_HomePhone = value;}
		}

		[DataItemAttributeFieldName("Extension", "Extension")]
		public string Extension {
			get {return _Extension;}
			set {_Extension = value;}
		}

		/// <summary>
		/// The getter and setter pass the array reference straight through, so changing bytes in
		/// the returned array also changes this object's photo.
		/// </summary>
		[DataItemAttributeFieldName("Photo", "Photo")]
		public byte[] Photo {
			get {return _Photo;}
			set {_Photo = value;}
		}

		[DataItemAttributeFieldName("Notes", "Notes")]
		public string Notes {
			get {return _Notes;}
			set {_Notes = value;}
		}

		/// <summary>
		/// Declared as a plain int rather than a nullable one, so it cannot hold null, and it reads
		/// as 0 until assigned.
		/// </summary>
		[DataItemAttributeFieldName("ReportsTo", "ReportsTo")]
		public int ReportsTo {
			get {return _ReportsTo;}
			set {_ReportsTo = value;}
		}

		[DataItemAttributeFieldName("PhotoPath", "PhotoPath")]
		public string PhotoPath {
			get {return _PhotoPath;}
			set {_PhotoPath = value;}
		}
		#endregion


		#region Public Enums
		/// <summary>
		/// Constants whose values match the column names given in the field attributes, usable
		/// where a column must be named as a string.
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
		/// Members follow the ColumnNames order, so the ordinals run from EmployeeID at 0 to
		/// PhotoPath at 17; inserting or reordering a member shifts the ordinal of every member
		/// after it.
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
