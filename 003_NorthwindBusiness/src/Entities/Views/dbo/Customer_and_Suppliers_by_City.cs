using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Customer_and_Suppliers_by_City" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Customer and Suppliers by City", "Customer and Suppliers by City"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Customer_and_Suppliers_by_City : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Customer_and_Suppliers_by_City()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Customer_and_Suppliers_by_City(string City,string CompanyName,string ContactName,string Relationship)
	{
	    this.City = City;
	    this.CompanyName = CompanyName;
	    this.ContactName = ContactName;
	    this.Relationship = Relationship;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		City	= 0,
		CompanyName	= 1,
		ContactName	= 2,
		Relationship	= 3
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string City = "City";
		/// <summary>Friendly column name.</summary>
		public const string CompanyName = "CompanyName";
		/// <summary>Friendly column name.</summary>
		public const string ContactName = "ContactName";
		/// <summary>Friendly column name.</summary>
		public const string Relationship = "Relationship";

	} // ColumnNames

	#endregion // Class Schema

	private string city;
	/// <summary>
	/// Column Name:   City<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("City", "City")]
	public string City
	{
		get { return city; }
		set { city = value; }
	}

	private string companyName;
	/// <summary>
	/// Column Name:   CompanyName<br />
	/// Native type: nvarchar(40) NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("CompanyName", "CompanyName")]
	public string CompanyName
	{
		get { return companyName; }
		set { companyName = value; }
	}

	private string contactName;
	/// <summary>
	/// Column Name:   ContactName<br />
	/// Native type: nvarchar(30)
	/// </summary>
	[DataItemAttributeFieldName("ContactName", "ContactName")]
	public string ContactName
	{
		get { return contactName; }
		set { contactName = value; }
	}

	private string relationship;
	/// <summary>
	/// Column Name:   Relationship<br />
	/// Native type: varchar(9)
	/// </summary>
	[DataItemAttributeFieldName("Relationship", "Relationship")]
	public string Relationship
	{
		get { return relationship; }
		set { relationship = value; }
	}
} // class Customer_and_Suppliers_by_City
} // namespace
