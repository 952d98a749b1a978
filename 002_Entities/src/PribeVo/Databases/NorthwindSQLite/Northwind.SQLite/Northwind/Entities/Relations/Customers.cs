#pragma warning disable 1591                                                                                              
namespace Northwind.Entities.Relations {                                                                                                                                                                                  
	/// <summary>                                                                                                           
	/// Relation object that maps the 'Customers' table.                                                                    
	/// </summary>                                                                                                          
	[System.Serializable]                                                                                                    
	[DataItemAttributeObjectName("Customers", "Customers")]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Customers : IRelationsDataITem, IDataItem {                  
	
	#region Constructors                                                                                                                                                      
		/// <summary>
		/// Leaves every field at its default, so all eleven properties read null until they are
		/// assigned through their setters.
		/// </summary>
		public Customers()                                                                                                                   
		{                                                                                          
		}
		/// <summary>
		/// Each parameter has the same name as its property, so every assignment below needs this.
		/// to reach the property; without it the parameter would just be assigned to itself.
		/// Arguments are positional in column order, so the first becomes CustomerID, the ninth
		/// becomes Country and the eleventh becomes Fax.
		/// </summary>
		public Customers( string CustomerID ,string CompanyName ,string ContactName ,string ContactTitle ,string Address ,string City ,string Region ,string PostalCode ,string Country ,string Phone ,string Fax )                                                                                             
		{                                                                                                                    
			// Assignments go through the property setters rather than the fields, so anything a
			// setter does also runs for instances built by this constructor.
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
		}
	#endregion  //Constructors
	
	#region Properties                                                                                          
#region CustomerID
		/// <summary>
		/// CustomerID is a string key, so it is text rather than a number. Its setter stores
		/// whatever it is given, including null or an empty string.
		/// </summary>
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		[DataItemAttributeFieldName("CustomerID", "CustomerID")]
		public string CustomerID
		{
		get
		{
			return _CustomerID;
		}
		set
		{
			_CustomerID = value;
		}
		}
#endregion          
#region CompanyName
		/// <summary>
		/// In this file each field-name attribute repeats the same text twice, and that text always
		/// matches the property name.
		/// </summary>
		[DataItemAttributeFieldName("CompanyName", "CompanyName")]
		public string CompanyName
		{
		get
		{
			return _CompanyName;
		}
		set
		{
			_CompanyName = value;
		}
		}
#endregion          
#region ContactName
		[DataItemAttributeFieldName("ContactName", "ContactName")]
		public string ContactName
		{
		get
		{
			return _ContactName;
		}
		set
		{
			_ContactName = value;
		}
		}
#endregion          
#region ContactTitle
		[DataItemAttributeFieldName("ContactTitle", "ContactTitle")]
		public string ContactTitle
		{
		get
		{
			return _ContactTitle;
		}
		set
		{
			_ContactTitle = value;
		}
		}
#endregion          
#region Address
		[DataItemAttributeFieldName("Address", "Address")]
		public string Address
		{
		get
		{
			return _Address;
		}
		set
		{
			_Address = value;
		}
		}
#endregion          
#region City
		[DataItemAttributeFieldName("City", "City")]
		public string City
		{
		get
		{
			return _City;
		}
		set
		{
			_City = value;
		}
		}
#endregion          
#region Region
		/// <summary>
		/// Region, like every column here, is a plain string with no default, so an absent value
		/// stays null.
		/// </summary>
		[DataItemAttributeFieldName("Region", "Region")]
		public string Region
		{
		get
		{
			return _Region;
		}
		set
		{
			_Region = value;
		}
		}
#endregion          
#region PostalCode
		[DataItemAttributeFieldName("PostalCode", "PostalCode")]
		public string PostalCode
		{
		get
		{
			return _PostalCode;
		}
		set
		{
			_PostalCode = value;
		}
		}
#endregion          
#region Country
		[DataItemAttributeFieldName("Country", "Country")]
		public string Country
		{
		get
		{
			return _Country;
		}
		set
		{
			_Country = value;
		}
		}
#endregion          
#region Phone
		[DataItemAttributeFieldName("Phone", "Phone")]
		public string Phone
		{
		get
		{
			return _Phone;
		}
		set
		{
			_Phone = value;
		}
		}
#endregion          
#region Fax
		/// <summary>
		/// Fax is the last column, and it closes both the constructor's argument list and
		/// FieldEnum.
		/// </summary>
		[DataItemAttributeFieldName("Fax", "Fax")]
		public string Fax
		{
		get
		{
			return _Fax;
		}
		set
		{
			_Fax = value;
		}
		}
#endregion          
	
	#region Field-name mapping                                                                                  
		/// <summary>
		/// Each constant is a compile-time string identical to the text in the matching attribute
		/// above. Renaming a column therefore means changing both the attribute and the constant
		/// here.
		/// </summary>
		public class ColumnNames 
		{
		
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
							
			/// <summary>
			/// The instance this creates holds no state; the constants are read through the type
			/// name and need no instance.
			/// </summary>
			public ColumnNames()
			{
			}
	
		}
		/// <summary>
		/// Members take implicit ordinals from 0 in property order: CustomerID is 0, City is 5 and
		/// Fax is 10. Inserting a member shifts every later ordinal.
		/// </summary>
		public enum FieldEnum 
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
	#endregion  //Column Mappings
	
	#region // Instance variables
		/// <summary>
		/// These fields hold the actual values, and the properties above read and write them
		/// directly with no conversion or validation.
		/// </summary>
		private string _CustomerID;        
		private string _CompanyName;        
		private string _ContactName;        
		private string _ContactTitle;        
		private string _Address;        
		private string _City;        
		private string _Region;        
		private string _PostalCode;        
		private string _Country;        
		private string _Phone;        
		private string _Fax;     
	#endregion  //Instance variables         
	
	#endregion      //Properties                                                                                     
}                                        

}                                                   
#pragma warning restore 1591  
