#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Products Above Average Price' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary>	
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Products Above Average Price", @"Products Above Average Price")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Products_Above_Average_Price : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_ProductName;
		private decimal																m_UnitPrice;

		#endregion

		#region CONSTRUCTORS
		public Products_Above_Average_Price()
		{
		}
		public Products_Above_Average_Price(string ProductName, decimal UnitPrice)
		{
			this.ProductName													= ProductName;
			this.UnitPrice														= UnitPrice;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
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
		[DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
		public decimal UnitPrice
		{ 
			get { return m_UnitPrice; }
			set { m_UnitPrice = value; }			
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'ProductName' field.
			///</remarks>
			public const string ProductName										= "ProductName";
			
			///<remarks>
			/// Refers to 'UnitPrice' field.
			///</remarks>
			public const string UnitPrice										= "UnitPrice";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			ProductName,
			UnitPrice,
		}
		#endregion
	}
}
