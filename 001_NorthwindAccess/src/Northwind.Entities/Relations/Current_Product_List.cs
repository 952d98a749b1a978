#region USING DIRECTIVES

using System;
using System.Collections.Generic;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Current Product List' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Current Product List", @"Current Product List")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Current_Product_List : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private int																	m_ProductID;
		private string																m_ProductName;

		#endregion

		#region CONSTRUCTORS
		public Current_Product_List()
		{
		}
		public Current_Product_List(int ProductID, string ProductName)
		{
			this.ProductID														= ProductID;
			this.ProductName													= ProductName;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("ProductID", "ProductID")]
		public int ProductID
		{ 
			get { return m_ProductID; }
			set { m_ProductID = value; }			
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
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'ProductID' field.
			///</remarks>
			public const string ProductID										= "ProductID";
			
			///<remarks>
			/// Refers to 'ProductName' field.
			///</remarks>
			public const string ProductName										= "ProductName";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			ProductID,
			ProductName,
		}
		#endregion
	}
}
