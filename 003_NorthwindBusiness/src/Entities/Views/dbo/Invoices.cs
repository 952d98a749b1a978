using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Invoices" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Invoices", "Invoices"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Invoices : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Invoices()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Invoices(string ShipName,string ShipAddress,string ShipCity,string ShipRegion,string ShipPostalCode,string ShipCountry,string CustomerID,string CustomerName,string Address,string City,string Region,string PostalCode,string Country,string Salesperson,int OrderID,DateTime OrderDate,DateTime RequiredDate,DateTime ShippedDate,string ShipperName,int ProductID,string ProductName,decimal UnitPrice,short Quantity,float Discount,decimal ExtendedPrice,decimal Freight)
	{
	    this.ShipName = ShipName;
	    this.ShipAddress = ShipAddress;
	    this.ShipCity = ShipCity;
	    this.ShipRegion = ShipRegion;
	    this.ShipPostalCode = ShipPostalCode;
	    this.ShipCountry = ShipCountry;
	    this.CustomerID = CustomerID;
	    this.CustomerName = CustomerName;
	    this.Address = Address;
	    this.City = City;
	    this.Region = Region;
	    this.PostalCode = PostalCode;
	    this.Country = Country;
	    this.Salesperson = Salesperson;
	    this.OrderID = OrderID;
	    this.OrderDate = OrderDate;
	    this.RequiredDate = RequiredDate;
	    this.ShippedDate = ShippedDate;
	    this.ShipperName = ShipperName;
	    this.ProductID = ProductID;
	    this.ProductName = ProductName;
	    this.UnitPrice = UnitPrice;
	    this.Quantity = Quantity;
	    this.Discount = Discount;
	    this.ExtendedPrice = ExtendedPrice;
	    this.Freight = Freight;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		ShipName	= 0,
		ShipAddress	= 1,
		ShipCity	= 2,
		ShipRegion	= 3,
		ShipPostalCode	= 4,
		ShipCountry	= 5,
		CustomerID	= 6,
		CustomerName	= 7,
		Address	= 8,
		City	= 9,
		Region	= 10,
		PostalCode	= 11,
		Country	= 12,
		Salesperson	= 13,
		OrderID	= 14,
		OrderDate	= 15,
		RequiredDate	= 16,
		ShippedDate	= 17,
		ShipperName	= 18,
		ProductID	= 19,
		ProductName	= 20,
		UnitPrice	= 21,
		Quantity	= 22,
		Discount	= 23,
		ExtendedPrice	= 24,
		Freight	= 25
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string ShipName = "ShipName";
		/// <summary>Friendly column name.</summary>
		public const string ShipAddress = "ShipAddress";
		/// <summary>Friendly column name.</summary>
		public const string ShipCity = "ShipCity";
		/// <summary>Friendly column name.</summary>
		public const string ShipRegion = "ShipRegion";
		/// <summary>Friendly column name.</summary>
		public const string ShipPostalCode = "ShipPostalCode";
		/// <summary>Friendly column name.</summary>
		public const string ShipCountry = "ShipCountry";
		/// <summary>Friendly column name.</summary>
		public const string CustomerID = "CustomerID";
		/// <summary>Friendly column name.</summary>
		public const string CustomerName = "CustomerName";
		/// <summary>Friendly column name.</summary>
		public const string Address = "Address";
		/// <summary>Friendly column name.</summary>
		public const string City = "City";
		/// <summary>Friendly column name.</summary>
		public const string Region = "Region";
		/// <summary>Friendly column name.</summary>
		public const string PostalCode = "PostalCode";
		/// <summary>Friendly column name.</summary>
		public const string Country = "Country";
		/// <summary>Friendly column name.</summary>
		public const string Salesperson = "Salesperson";
		/// <summary>Friendly column name.</summary>
		public const string OrderID = "OrderID";
		/// <summary>Friendly column name.</summary>
		public const string OrderDate = "OrderDate";
		/// <summary>Friendly column name.</summary>
		public const string RequiredDate = "RequiredDate";
		/// <summary>Friendly column name.</summary>
		public const string ShippedDate = "ShippedDate";
		/// <summary>Friendly column name.</summary>
		public const string ShipperName = "ShipperName";
		/// <summary>Friendly column name.</summary>
		public const string ProductID = "ProductID";
		/// <summary>Friendly column name.</summary>
		public const string ProductName = "ProductName";
		/// <summary>Friendly column name.</summary>
		public const string UnitPrice = "UnitPrice";
		/// <summary>Friendly column name.</summary>
		public const string Quantity = "Quantity";
		/// <summary>Friendly column name.</summary>
		public const string Discount = "Discount";
		/// <summary>Friendly column name.</summary>
		public const string ExtendedPrice = "ExtendedPrice";
		/// <summary>Friendly column name.</summary>
		public const string Freight = "Freight";

	} // ColumnNames

	#endregion // Class Schema

	private string shipName;
	/// <summary>
	/// Column Name:   ShipName<br />
	/// Native type: nvarchar(40)
	/// </summary>
	[DataItemAttributeFieldName("ShipName", "ShipName")]
	public string ShipName
	{
		get { return shipName; }
		set { shipName = value; }
	}

	private string shipAddress;
	/// <summary>
	/// Column Name:   ShipAddress<br />
	/// Native type: nvarchar(60)
	/// </summary>
	[DataItemAttributeFieldName("ShipAddress", "ShipAddress")]
	public string ShipAddress
	{
		get { return shipAddress; }
		set { shipAddress = value; }
	}

	private string shipCity;
	/// <summary>
	/// Column Name:   ShipCity<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("ShipCity", "ShipCity")]
	public string ShipCity
	{
		get { return shipCity; }
		set { shipCity = value; }
	}

	private string shipRegion;
	/// <summary>
	/// Column Name:   ShipRegion<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("ShipRegion", "ShipRegion")]
	public string ShipRegion
	{
		get { return shipRegion; }
		set { shipRegion = value; }
	}

	private string shipPostalCode;
	/// <summary>
	/// Column Name:   ShipPostalCode<br />
	/// Native type: nvarchar(10)
	/// </summary>
	[DataItemAttributeFieldName("ShipPostalCode", "ShipPostalCode")]
	public string ShipPostalCode
	{
		get { return shipPostalCode; }
		set { shipPostalCode = value; }
	}

	private string shipCountry;
	/// <summary>
	/// Column Name:   ShipCountry<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("ShipCountry", "ShipCountry")]
	public string ShipCountry
	{
		get { return shipCountry; }
		set { shipCountry = value; }
	}

	private string customerID;
	/// <summary>
	/// Column Name:   CustomerID<br />
	/// Native type: nchar(5)
	/// </summary>
	[DataItemAttributeFieldName("CustomerID", "CustomerID")]
	public string CustomerID
	{
		get { return customerID; }
		set { customerID = value; }
	}

	private string customerName;
	/// <summary>
	/// Column Name:   CustomerName<br />
	/// Native type: nvarchar(40) NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("CustomerName", "CustomerName")]
	public string CustomerName
	{
		get { return customerName; }
		set { customerName = value; }
	}

	private string address;
	/// <summary>
	/// Column Name:   Address<br />
	/// Native type: nvarchar(60)
	/// </summary>
	[DataItemAttributeFieldName("Address", "Address")]
	public string Address
	{
		get { return address; }
		set { address = value; }
	}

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

	private string region;
	/// <summary>
	/// Column Name:   Region<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("Region", "Region")]
	public string Region
	{
		get { return region; }
		set { region = value; }
	}

	private string postalCode;
	/// <summary>
	/// Column Name:   PostalCode<br />
	/// Native type: nvarchar(10)
	/// </summary>
	[DataItemAttributeFieldName("PostalCode", "PostalCode")]
	public string PostalCode
	{
		get { return postalCode; }
		set { postalCode = value; }
	}

	private string country;
	/// <summary>
	/// Column Name:   Country<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("Country", "Country")]
	public string Country
	{
		get { return country; }
		set { country = value; }
	}

	private string salesperson;
	/// <summary>
	/// Column Name:   Salesperson<br />
	/// Native type: nvarchar(31)<br />
	/// Allow Nulls:   true
	/// </summary>
	[DataItemAttributeFieldName("Salesperson", "Salesperson")]
	public string Salesperson
	{
		get { return salesperson; }
		set { salesperson = value; }
	}

	private int orderID;
	/// <summary>
	/// Column Name:   OrderID<br />
	/// Native type: int NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("OrderID", "OrderID")]
	public int OrderID
	{
		get { return orderID; }
		set { orderID = value; }
	}

	private DateTime orderDate;
	/// <summary>
	/// Column Name:   OrderDate<br />
	/// Native type: datetime NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("OrderDate", "OrderDate")]
	public DateTime OrderDate
	{
		get { return orderDate; }
		set { orderDate = value; }
	}

	private DateTime requiredDate;
	/// <summary>
	/// Column Name:   RequiredDate<br />
	/// Native type: datetime NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("RequiredDate", "RequiredDate")]
	public DateTime RequiredDate
	{
		get { return requiredDate; }
		set { requiredDate = value; }
	}

	private DateTime shippedDate;
	/// <summary>
	/// Column Name:   ShippedDate<br />
	/// Native type: datetime<br />
	/// Allow Nulls:   true
	/// </summary>
	[DataItemAttributeFieldName("ShippedDate", "ShippedDate")]
	public DateTime ShippedDate
	{
		get { return shippedDate; }
		set { shippedDate = value; }
	}

	private string shipperName;
	/// <summary>
	/// Column Name:   ShipperName<br />
	/// Native type: nvarchar(40) NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("ShipperName", "ShipperName")]
	public string ShipperName
	{
		get { return shipperName; }
		set { shipperName = value; }
	}

	private int productID;
	/// <summary>
	/// Column Name:   ProductID<br />
	/// Native type: int NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("ProductID", "ProductID")]
	public int ProductID
	{
		get { return productID; }
		set { productID = value; }
	}

	private string productName;
	/// <summary>
	/// Column Name:   ProductName<br />
	/// Native type: nvarchar(40) NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("ProductName", "ProductName")]
	public string ProductName
	{
		get { return productName; }
		set { productName = value; }
	}

	private decimal unitPrice;
	/// <summary>
	/// Column Name:   UnitPrice<br />
	/// Native type: money NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
	public decimal UnitPrice
	{
		get { return unitPrice; }
		set { unitPrice = value; }
	}

	private short quantity;
	/// <summary>
	/// Column Name:   Quantity<br />
	/// Native type: smallint NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("Quantity", "Quantity")]
	public short Quantity
	{
		get { return quantity; }
		set { quantity = value; }
	}

	private float discount;
	/// <summary>
	/// Column Name:   Discount<br />
	/// Native type: real NOT NULL
	/// </summary>
	[DataItemAttributeFieldName("Discount", "Discount")]
	public float Discount
	{
		get { return discount; }
		set { discount = value; }
	}

	private decimal extendedPrice;
	/// <summary>
	/// Column Name:   ExtendedPrice<br />
	/// Native type: money
	/// </summary>
	[DataItemAttributeFieldName("ExtendedPrice", "ExtendedPrice")]
	public decimal ExtendedPrice
	{
		get { return extendedPrice; }
		set { extendedPrice = value; }
	}

	private decimal freight;
	/// <summary>
	/// Column Name:   Freight<br />
	/// Native type: money<br />
	/// Allow Nulls:   true
	/// </summary>
	[DataItemAttributeFieldName("Freight", "Freight")]
	public decimal Freight
	{
		get { return freight; }
		set { freight = value; }
	}
} // class Invoices
} // namespace
