#region USING DIRECTIVES

using System;
using System.Collections.Generic;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Customers' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Customers", @"Customers")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Customers : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_CustomerID;
		private string																m_CompanyName;
		private string																m_ContactName;
		private string																m_ContactTitle;
		private string																m_Address;
		private string																m_City;
		private string																m_Region;
		private string																m_PostalCode;
		private string																m_Country;
		private string																m_Phone;
		private string																m_Fax;

		#endregion

		#region CONSTRUCTORS
		public Customers()
		{
		}
		public Customers(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax)
		{
			this.CustomerID														= CustomerID;
			this.CompanyName													= CompanyName;
			this.ContactName													= ContactName;
			this.ContactTitle													= ContactTitle;
			this.Address														= Address;
			this.City															= City;
			this.Region															= Region;
			this.PostalCode														= PostalCode;
			this.Country														= Country;
			this.Phone															= Phone;
			this.Fax															= Fax;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CustomerID", "CustomerID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public string CustomerID
		{ 
			get { return m_CustomerID; }
			set { m_CustomerID = value; }			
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
		[DataItemAttributeFieldName("ContactTitle", "ContactTitle")]
		public string ContactTitle
		{ 
			get { return m_ContactTitle; }
			set { m_ContactTitle = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Address", "Address")]
		public string Address
		{ 
			get { return m_Address; }
			set { m_Address = value; }			
		}
		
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
		[DataItemAttributeFieldName("Region", "Region")]
		public string Region
		{ 
			get { return m_Region; }
			set { m_Region = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("PostalCode", "PostalCode")]
		public string PostalCode
		{ 
			get { return m_PostalCode; }
			set { m_PostalCode = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Country", "Country")]
		public string Country
		{ 
			get { return m_Country; }
			set { m_Country = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Phone", "Phone")]
		public string Phone
		{ 
			get { return m_Phone; }
			set { m_Phone = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Fax", "Fax")]
		public string Fax
		{ 
			get { return m_Fax; }
			set { m_Fax = value; }			
		}
		
		///<summary>
		///Consumes the 'Orders' table using the 'CustomerID' key(s).
		///<remarks></remarks>
		///</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		public List<Orders> ListOf_Orders_CustomerID
		{
			get 
			{
				Northwind.Business.Relations.Orders orders = new Northwind.Business.Relations.Orders();
				orders.WhereParameter.Add(Northwind.Business.Relations.Orders.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, this.CustomerID);
				return orders.Items();
			}
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'CustomerID' field.
			///</remarks>
			public const string CustomerID										= "CustomerID";
			
			///<remarks>
			/// Refers to 'CompanyName' field.
			///</remarks>
			public const string CompanyName										= "CompanyName";
			
			///<remarks>
			/// Refers to 'ContactName' field.
			///</remarks>
			public const string ContactName										= "ContactName";
			
			///<remarks>
			/// Refers to 'ContactTitle' field.
			///</remarks>
			public const string ContactTitle									= "ContactTitle";
			
			///<remarks>
			/// Refers to 'Address' field.
			///</remarks>
			public const string Address											= "Address";
			
			///<remarks>
			/// Refers to 'City' field.
			///</remarks>
			public const string City											= "City";
			
			///<remarks>
			/// Refers to 'Region' field.
			///</remarks>
			public const string Region											= "Region";
			
			///<remarks>
			/// Refers to 'PostalCode' field.
			///</remarks>
			public const string PostalCode										= "PostalCode";
			
			///<remarks>
			/// Refers to 'Country' field.
			///</remarks>
			public const string Country											= "Country";
			
			///<remarks>
			/// Refers to 'Phone' field.
			///</remarks>
			public const string Phone											= "Phone";
			
			///<remarks>
			/// Refers to 'Fax' field.
			///</remarks>
			public const string Fax												= "Fax";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CustomerID,
			CompanyName,
			ContactName,
			ContactTitle,
			Address,
			City,
			Region,
			PostalCode,
			Country,
			Phone,
			Fax,
		}
		#endregion
	}
}
