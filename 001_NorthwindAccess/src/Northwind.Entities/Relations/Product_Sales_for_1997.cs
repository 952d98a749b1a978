#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Product Sales for 1997' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary>	
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Product Sales for 1997", @"Product Sales for 1997")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Product_Sales_for_1997 : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_CategoryName;
		private string																m_ProductName;
		private decimal																m_ProductSales;

		#endregion

		#region CONSTRUCTORS
		public Product_Sales_for_1997()
		{
		}
		public Product_Sales_for_1997(string CategoryName, string ProductName, decimal ProductSales)
		{
			this.CategoryName													= CategoryName;
			this.ProductName													= ProductName;
			this.ProductSales													= ProductSales;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CategoryName", "CategoryName")]
		public string CategoryName
		{ 
			get { return m_CategoryName; }
			set { m_CategoryName = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("ProductName", "ProductName")]
		public string ProductName
		{ 
			get { return m_ProductName; }
			set { m_ProductName = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("ProductSales", "ProductSales")]
		public decimal ProductSales
		{ 
			get { return m_ProductSales; }
			set { m_ProductSales = value; }			
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'CategoryName' field.
			///</remarks>
			public const string CategoryName									= "CategoryName";
			
			///<remarks>
			/// Refers to 'ProductName' field.
			///</remarks>
			public const string ProductName										= "ProductName";
			
			///<remarks>
			/// Refers to 'ProductSales' field.
			///</remarks>
			public const string ProductSales									= "ProductSales";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CategoryName,
			ProductName,
			ProductSales,
		}
		#endregion
	}
}
