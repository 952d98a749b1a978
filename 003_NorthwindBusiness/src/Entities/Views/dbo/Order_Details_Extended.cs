using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Order_Details_Extended" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Order Details Extended", "Order Details Extended"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Order_Details_Extended : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Order_Details_Extended()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Order_Details_Extended(int OrderID,int ProductID,string ProductName,decimal UnitPrice,short Quantity,float Discount,decimal ExtendedPrice)
	{
	    this.OrderID = OrderID;
	    this.ProductID = ProductID;
	    this.ProductName = ProductName;
	    this.UnitPrice = UnitPrice;
	    this.Quantity = Quantity;
	    this.Discount = Discount;
	    this.ExtendedPrice = ExtendedPrice;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		OrderID	= 0,
		ProductID	= 1,
		ProductName	= 2,
		UnitPrice	= 3,
		Quantity	= 4,
		Discount	= 5,
		ExtendedPrice	= 6
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string OrderID = "OrderID";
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

	} // ColumnNames

	#endregion // Class Schema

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
} // class Order_Details_Extended
} // namespace
