using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Order_Subtotals" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Order Subtotals", "Order Subtotals"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Order_Subtotals : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Order_Subtotals()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Order_Subtotals(int OrderID,decimal Subtotal)
	{
	    this.OrderID = OrderID;
	    this.Subtotal = Subtotal;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		OrderID	= 0,
		Subtotal	= 1
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string OrderID = "OrderID";
		/// <summary>Friendly column name.</summary>
		public const string Subtotal = "Subtotal";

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

	private decimal subtotal;
	/// <summary>
	/// Column Name:   Subtotal<br />
	/// Native type: money
	/// </summary>
	[DataItemAttributeFieldName("Subtotal", "Subtotal")]
	public decimal Subtotal
	{
		get { return subtotal; }
		set { subtotal = value; }
	}
} // class Order_Subtotals
} // namespace
