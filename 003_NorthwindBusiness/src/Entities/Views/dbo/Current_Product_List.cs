using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Current_Product_List" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Current Product List", "Current Product List"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Current_Product_List : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Current_Product_List()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Current_Product_List(int ProductID,string ProductName)
	{
	    this.ProductID = ProductID;
	    this.ProductName = ProductName;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		ProductID	= 0,
		ProductName	= 1
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string ProductID = "ProductID";
		/// <summary>Friendly column name.</summary>
		public const string ProductName = "ProductName";

	} // ColumnNames

	#endregion // Class Schema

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
} // class Current_Product_List
} // namespace
