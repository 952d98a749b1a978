#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Alphabetical list of products' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Alphabetical list of products", @"Alphabetical list of products")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Alphabetical_list_of_products : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private int																	m_ProductID;
		private string																m_ProductName;
		private int																	m_SupplierID;
		private int																	m_CategoryID;
		private string																m_QuantityPerUnit;
		private decimal																m_UnitPrice;
		private short																m_UnitsInStock;
		private short																m_UnitsOnOrder;
		private short																m_ReorderLevel;
		private bool																m_Discontinued;
		private string																m_CategoryName;

		#endregion

		#region CONSTRUCTORS
		public Alphabetical_list_of_products()
		{
		}
		public Alphabetical_list_of_products(int ProductID, string ProductName, int SupplierID, int CategoryID, string QuantityPerUnit, decimal UnitPrice, short UnitsInStock, short UnitsOnOrder, short ReorderLevel, bool Discontinued, string CategoryName)
		{
			this.ProductID														= ProductID;
			this.ProductName													= ProductName;
			this.SupplierID														= SupplierID;
			this.CategoryID														= CategoryID;
			this.QuantityPerUnit												= QuantityPerUnit;
			this.UnitPrice														= UnitPrice;
			this.UnitsInStock													= UnitsInStock;
			this.UnitsOnOrder													= UnitsOnOrder;
			this.ReorderLevel													= ReorderLevel;
			this.Discontinued													= Discontinued;
			this.CategoryName													= CategoryName;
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
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("SupplierID", "SupplierID")]
		public int SupplierID
		{ 
			get { return m_SupplierID; }
			set { m_SupplierID = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CategoryID", "CategoryID")]
		public int CategoryID
		{ 
			get { return m_CategoryID; }
			set { m_CategoryID = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("QuantityPerUnit", "QuantityPerUnit")]
		public string QuantityPerUnit
		{ 
			get { return m_QuantityPerUnit; }
			set { m_QuantityPerUnit = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
		public decimal UnitPrice
		{ 
			get { return m_UnitPrice; }
			set { m_UnitPrice = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("UnitsInStock", "UnitsInStock")]
		public short UnitsInStock
		{ 
			get { return m_UnitsInStock; }
			set { m_UnitsInStock = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("UnitsOnOrder", "UnitsOnOrder")]
		public short UnitsOnOrder
		{ 
			get { return m_UnitsOnOrder; }
			set { m_UnitsOnOrder = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("ReorderLevel", "ReorderLevel")]
		public short ReorderLevel
		{ 
			get { return m_ReorderLevel; }
			set { m_ReorderLevel = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Discontinued", "Discontinued")]
		public bool Discontinued
		{ 
			get { return m_Discontinued; }
			set { m_Discontinued = value; }			
		}
		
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
			
			///<remarks>
			/// Refers to 'SupplierID' field.
			///</remarks>
			public const string SupplierID										= "SupplierID";
			
			///<remarks>
			/// Refers to 'CategoryID' field.
			///</remarks>
			public const string CategoryID										= "CategoryID";
			
			///<remarks>
			/// Refers to 'QuantityPerUnit' field.
			///</remarks>
			public const string QuantityPerUnit									= "QuantityPerUnit";
			
			///<remarks>
			/// Refers to 'UnitPrice' field.
			///</remarks>
			public const string UnitPrice										= "UnitPrice";
			
			///<remarks>
			/// Refers to 'UnitsInStock' field.
			///</remarks>
			public const string UnitsInStock									= "UnitsInStock";
			
			///<remarks>
			/// Refers to 'UnitsOnOrder' field.
			///</remarks>
			public const string UnitsOnOrder									= "UnitsOnOrder";
			
			///<remarks>
			/// Refers to 'ReorderLevel' field.
			///</remarks>
			public const string ReorderLevel									= "ReorderLevel";
			
			///<remarks>
			/// Refers to 'Discontinued' field.
			///</remarks>
			public const string Discontinued									= "Discontinued";
			
			///<remarks>
			/// Refers to 'CategoryName' field.
			///</remarks>
			public const string CategoryName									= "CategoryName";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			ProductID,
			ProductName,
			SupplierID,
			CategoryID,
			QuantityPerUnit,
			UnitPrice,
			UnitsInStock,
			UnitsOnOrder,
			ReorderLevel,
			Discontinued,
			CategoryName,
		}
		#endregion
	}
}
