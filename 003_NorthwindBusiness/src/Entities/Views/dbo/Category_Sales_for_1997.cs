using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

namespace Northwind.Entities.Views.dbo
{
/// <summary>
/// Create a Garrotra.MemberPortal.MetaData.DataItem from wrapping the found datatable and return it.<br />
/// The <see cref="DataItem" /> can be viewed as an efficient custom class collection.<br />
/// The Entities <see cref="Category_Sales_for_1997" /> class gives direct access to the underlying table columns through the .NET property model.<br />
/// </summary>
[Serializable, DataItemAttributeObjectName("Category Sales for 1997", "Category Sales for 1997"), DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View), DataItemAttributeSchemaName("dbo")]
public class Category_Sales_for_1997 : IDataItem
{
	#region Constructors

	/// <summary>
	/// Parameterless constructor.
	/// </summary>
	public Category_Sales_for_1997()
	{
	}

	/// <summary>
	/// Construct an item with required fields
	/// </summary>
	public Category_Sales_for_1997(string CategoryName,decimal CategorySales)
	{
	    this.CategoryName = CategoryName;
	    this.CategorySales = CategorySales;
	}

	#endregion // Constructors

	#region Class Schema

	/// <summary>
	/// The Field enumeration designates all the fields in the view and their ordinal orders.
	/// </summary>
	public enum FieldEnum
	{
		CategoryName	= 0,
		CategorySales	= 1
	} // enum FieldEnum

	/// <summary>
	/// The ColumnNames class designates all the fields in the view.
	/// </summary>
	public class ColumnNames
	{
		/// <summary>Friendly column name.</summary>
		public const string CategoryName = "CategoryName";
		/// <summary>Friendly column name.</summary>
		public const string CategorySales = "CategorySales";

	} // ColumnNames

	#endregion // Class Schema

	private string categoryName;
	/// <summary>
	/// Column Name:   CategoryName<br />
	/// Native type: nvarchar(15)
	/// </summary>
	[DataItemAttributeFieldName("CategoryName", "CategoryName")]
	public string CategoryName
	{
		get { return categoryName; }
		set { categoryName = value; }
	}

	private decimal categorySales;
	/// <summary>
	/// Column Name:   CategorySales<br />
	/// Native type: money
	/// </summary>
	[DataItemAttributeFieldName("CategorySales", "CategorySales")]
	public decimal CategorySales
	{
		get { return categorySales; }
		set { categorySales = value; }
	}
} // class Category_Sales_for_1997
} // namespace
