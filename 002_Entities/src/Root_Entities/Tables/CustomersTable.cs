/*
 * Customers holds one row of the Customers table as eleven string columns, and its class
 * attributes name the table and mark it as a table object. Each column name appears three times:
 * as a ColumnNames constant, as a FieldEnum member and as a literal in its property attribute.
 * Nothing in this code ties these together, so renaming or adding a column means changing all
 * three places. Values are kept in private fields behind plain properties, and no member checks or
 * converts them.
 */
using System;

namespace Northwind.Entities.Tables
{
	#region Customers

	/// <summary>
	/// This object represents the properties and methods of a Customer.
	/// </summary>
	[Serializable]	
	[DataItemAttributeObjectName("Customers", "Customers")]	
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType( DataItemAttributeObjectType.ObjectTypeEnum.Table )]
	public class Customers : IDataItem
	{
		#region Input/Output Column Names
		/// <summary>
		/// Names of the database Columns.
		/// </summary>
		public class ColumnNames
		{
			/// <summary>
			/// These constants are separate copies of the column names; the CustomerID constant
			/// equals the literal in the CustomerID property attribute but that attribute does not
			/// use it.
			/// </summary>
			public const string CustomerID = "CustomerID";	
			public const string CompanyName = "CompanyName";	
			public const string ContactName = "ContactName";	
			public const string ContactTitle = "ContactTitle";	
			public const string Address = "Address";	
			public const string City = "City";	
			public const string Region = "Region";	
			public const string PostalCode = "PostalCode";	
			public const string Country = "Country";	
			public const string Phone = "Phone";	
			public const string Fax = "Fax";	
			
		}
		#endregion
		
		#region Table/Pk/Index Enums
		/// <summary>
		/// Enums for each Column in the Customer table.
		/// </summary>
		public enum FieldEnum
		{
			/// <summary>
			/// Members take default ordinals in declaration order, so CustomerID is 0 and Fax is
			/// 10; inserting a member shifts every later value.
			/// </summary>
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

		#region DataItem Members
		#region Internal/Private Data Members	
		/// <summary>
		/// Every field starts as null, so a row built with the parameterless constructor reports
		/// null for all eleven columns until each one is set.
		/// </summary>
		private string _CustomerID = null;
			
		private string _CompanyName = null;
			
		private string _ContactName = null;
			
		private string _ContactTitle = null;
			
		private string _Address = null;
			
		private string _City = null;
			
		private string _Region = null;
			
		private string _PostalCode = null;
			
		private string _Country = null;
			
		private string _Phone = null;
			
		private string _Fax = null;
			
			
		#endregion
	
		#region Constructors
		public Customers()
		{
		} // cstor

		/// <summary>
		/// Arguments are assigned through the property setters in parameter order; null or empty
		/// strings are stored unchanged, the key included.
		/// </summary>
		public Customers( System.String CustomerID,System.String CompanyName,System.String ContactName,System.String ContactTitle,System.String Address,System.String City,System.String Region,System.String PostalCode,System.String Country,System.String Phone,System.String Fax )
		{
			// DataItem internal data Columns
			this.CustomerID = CustomerID;
			this.CompanyName = CompanyName;
			this.ContactName = ContactName;
			this.ContactTitle = ContactTitle;
			this.Address = Address;
			this.City = City;
			this.Region = Region;
			this.PostalCode = PostalCode;
			this.Country = Country;
			this.Phone = Phone;
			this.Fax = Fax;
		} // cstor
		#endregion

		#region Fields / Columns
		/// <summary>
		/// CustomerID is the only property here carrying the Pk marker, so it alone forms the key
		/// of a row.
		/// </summary>
		[DataItemAttributeFieldName( "CustomerID", "CustomerID" )]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public System.String CustomerID
		{
			get { return _CustomerID; }
			set { _CustomerID = value; }
		}
		
		/// <summary>
		/// Properties without the Pk marker, like this one, are ordinary columns.
		/// </summary>
		[DataItemAttributeFieldName( "CompanyName", "CompanyName" )]
		public System.String CompanyName
		{
			get { return _CompanyName; }
			set { _CompanyName = value; }
		}
		
		[DataItemAttributeFieldName( "ContactName", "ContactName" )]
		public System.String ContactName
		{
			get { return _ContactName; }
			set { _ContactName = value; }
		}
		
		[DataItemAttributeFieldName( "ContactTitle", "ContactTitle" )]
		public System.String ContactTitle
		{
			get { return _ContactTitle; }
			set { _ContactTitle = value; }
		}
		
		[DataItemAttributeFieldName( "Address", "Address" )]
		public System.String Address
		{
			get { return _Address; }
			set { _Address = value; }
		}
		
		[DataItemAttributeFieldName( "City", "City" )]
		public System.String City
		{
			get { return _City; }
			set { _City = value; }
		}
		
		[DataItemAttributeFieldName( "Region", "Region" )]
		public System.String Region
		{
			get { return _Region; }
			set { _Region = value; }
		}
		
		[DataItemAttributeFieldName( "PostalCode", "PostalCode" )]
		public System.String PostalCode
		{
			get { return _PostalCode; }
			set { _PostalCode = value; }
		}
		
		[DataItemAttributeFieldName( "Country", "Country" )]
		public System.String Country
		{
			get { return _Country; }
			set { _Country = value; }
		}
		
		[DataItemAttributeFieldName( "Phone", "Phone" )]
		public System.String Phone
		{
			get { return _Phone; }
			set { _Phone = value; }
		}
		
		/// <summary>
		/// Fax ends the column list, matching the last FieldEnum member and the last constructor
		/// parameter.
		/// </summary>
		[DataItemAttributeFieldName( "Fax", "Fax" )]
		public System.String Fax
		{
			get { return _Fax; }
			set { _Fax = value; }
		}
		
		
		
		#endregion

		#endregion // DataItem Members

	} // Customers

	#endregion
	
} // Entities.Tables
