#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Category Sales for 1997' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary>	
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Category Sales for 1997", @"Category Sales for 1997")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Category_Sales_for_1997 : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_CategoryName;
		private decimal																m_CategorySales;

		#endregion

		#region CONSTRUCTORS
		public Category_Sales_for_1997()
		{
		}
		public Category_Sales_for_1997(string CategoryName, decimal CategorySales)
		{
			this.CategoryName													= CategoryName;
			this.CategorySales													= CategorySales;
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
		[DataItemAttributeFieldName("CategorySales", "CategorySales")]
		public decimal CategorySales
		{ 
			get { return m_CategorySales; }
			set { m_CategorySales = value; }			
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
			/// Refers to 'CategorySales' field.
			///</remarks>
			public const string CategorySales									= "CategorySales";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CategoryName,
			CategorySales,
		}
		#endregion
	}
}
