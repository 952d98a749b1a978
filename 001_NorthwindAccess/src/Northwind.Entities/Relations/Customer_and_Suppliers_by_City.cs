#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Customer and Suppliers by City' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary>	
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Customer and Suppliers by City", @"Customer and Suppliers by City")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Customer_and_Suppliers_by_City : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_City;
		private string																m_CompanyName;
		private string																m_ContactName;
		private string																m_Relationship;

		#endregion

		#region CONSTRUCTORS
		public Customer_and_Suppliers_by_City()
		{
		}
		public Customer_and_Suppliers_by_City(string City, string CompanyName, string ContactName, string Relationship)
		{
			this.City															= City;
			this.CompanyName													= CompanyName;
			this.ContactName													= ContactName;
			this.Relationship													= Relationship;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("City", "City")]
		public string City
		{ 
			get { return m_City; }
			set { m_City = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CompanyName", "CompanyName")]
		public string CompanyName
		{ 
			get { return m_CompanyName; }
			set { m_CompanyName = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("ContactName", "ContactName")]
		public string ContactName
		{ 
			get { return m_ContactName; }
			set { m_ContactName = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Relationship", "Relationship")]
		public string Relationship
		{ 
			get { return m_Relationship; }
			set { m_Relationship = value; }			
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'City' field.
			///</remarks>
			public const string City											= "City";
			
			///<remarks>
			/// Refers to 'CompanyName' field.
			///</remarks>
			public const string CompanyName										= "CompanyName";
			
			///<remarks>
			/// Refers to 'ContactName' field.
			///</remarks>
			public const string ContactName										= "ContactName";
			
			///<remarks>
			/// Refers to 'Relationship' field.
			///</remarks>
			public const string Relationship									= "Relationship";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			City,
			CompanyName,
			ContactName,
			Relationship,
		}
		#endregion
	}
}
