#pragma warning disable 1591                        
                                                                                                                          
namespace Northwind.Entities.Relations {                                      
                                                                                                                            
	/// <summary>                                                                                                           
	/// Relation object that maps the 'Employees' table.                                                                    
	/// </summary>                                                                                                          
	[System.Serializable]                                                                                                    
	[DataItemAttributeObjectName("Employees", "Employees")]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Employees : IRelationsDataITem, IDataItem {                                                                                                   
	
	#region Constructors                                                                                                                                                      
		/// <summary>
		/// Value-type fields start at their defaults: EmployeeID and ReportsTo are 0, and both
		/// dates are DateTime.MinValue. The strings and Photo start as null.
		/// </summary>
		public Employees()                                                                                                                   
		{                                                                                          
		}
		/// <summary>
		/// Arguments follow column order without the key: the fifth is BirthDate, the sixth is
		/// HireDate, the fourteenth is Photo and the sixteenth is ReportsTo. Because many
		/// neighbouring arguments share a type, swapping the two DateTime arguments, or any two
		/// strings, still compiles.
		/// </summary>
		public Employees( string LastName ,string FirstName ,string Title ,string TitleOfCourtesy ,System.DateTime BirthDate ,System.DateTime HireDate ,string Address ,string City ,string Region ,string PostalCode ,string Country ,string HomePhone ,string Extension ,byte[] Photo ,string Notes ,long ReportsTo ,string PhotoPath )                                                                                             
		{                                                                                                                    
			this.LastName = LastName;
			this.FirstName = FirstName;
			this.Title = Title;
			this.TitleOfCourtesy = TitleOfCourtesy;
			this.BirthDate = BirthDate;
			this.HireDate = HireDate;
			this.Address = Address;
			this.City = City;
			this.Region = Region;
			this.PostalCode = PostalCode;
			this.Country = Country;
			this.HomePhone = HomePhone;
			this.Extension = Extension;
			// The array reference is stored, not copied, so later changes to the caller's array
			// also show through Photo.
			this.Photo = Photo;
			this.Notes = Notes;
			// ReportsTo is a long, so it always holds a number; an instance built with the
			// parameterless constructor reads 0 here.
			this.ReportsTo = ReportsTo;
			this.PhotoPath = PhotoPath;
		}
	#endregion  //Constructors
	
	#region Properties                                                                                          
#region EmployeeID
		/// <summary>
		/// The two attributes appear in the opposite order from the other key properties in these
		/// files, but attribute order has no bearing on which attributes apply.
		/// </summary>
		[DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public long EmployeeID
		{
		get
		{
			return _EmployeeID;
		}
		set
		{
			_EmployeeID = value;
		}
		}
#endregion          
#region LastName
		[DataItemAttributeFieldName("LastName", "LastName")]
		public string LastName
		{
		get
		{
			return _LastName;
		}
		set
		{
			_LastName = value;
		}
		}
#endregion          
#region FirstName
		[DataItemAttributeFieldName("FirstName", "FirstName")]
		public string FirstName
		{
		get
		{
			return _FirstName;
		}
		set
		{
			_FirstName = value;
		}
		}
#endregion          
#region Title
		[DataItemAttributeFieldName("Title", "Title")]
		public string Title
		{
		get
		{
			return _Title;
		}
		set
		{
			_Title = value;
		}
		}
#endregion          
#region TitleOfCourtesy
		[DataItemAttributeFieldName("TitleOfCourtesy", "TitleOfCourtesy")]
		public string TitleOfCourtesy
		{
		get
		{
			return _TitleOfCourtesy;
		}
		set
		{
			_TitleOfCourtesy = value;
		}
		}
#endregion          
#region BirthDate
		/// <summary>
		/// DateTime is a value type, so BirthDate cannot be null. An unset instance reports
		/// DateTime.MinValue, and the value is stored exactly as passed, including its Kind.
		/// </summary>
		[DataItemAttributeFieldName("BirthDate", "BirthDate")]
		public System.DateTime BirthDate
		{
		get
		{
			return _BirthDate;
		}
		set
		{
			_BirthDate = value;
		}
		}
#endregion          
#region HireDate
		/// <summary>
		/// HireDate follows the same rules as BirthDate. The two dates are stored independently,
		/// and nothing here compares one with the other.
		/// </summary>
		[DataItemAttributeFieldName("HireDate", "HireDate")]
		public System.DateTime HireDate
		{
		get
		{
			return _HireDate;
		}
		set
		{
			_HireDate = value;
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
#region HomePhone
		[DataItemAttributeFieldName("HomePhone", "HomePhone")]
		public string HomePhone
		{
		get
		{
			return _HomePhone;
		}
		set
		{
			_HomePhone = value;
		}
		}
#endregion          
#region Extension
		[DataItemAttributeFieldName("Extension", "Extension")]
		public string Extension
		{
		get
		{
			return _Extension;
		}
		set
		{
			_Extension = value;
		}
		}
#endregion          
#region Photo
		/// <summary>
		/// The getter returns the stored array itself, so a caller that modifies its elements
		/// changes this entity's data.
		/// </summary>
		[DataItemAttributeFieldName("Photo", "Photo")]
		public byte[] Photo
		{
		get
		{
			return _Photo;
		}
		set
		{
			_Photo = value;
		}
		}
#endregion          
#region Notes
		[DataItemAttributeFieldName("Notes", "Notes")]
		public string Notes
		{
		get
		{
			return _Notes;
		}
		set
		{
			_Notes = value;
		}
		}
#endregion          
#region ReportsTo
		/// <summary>
		/// ReportsTo has the same type as EmployeeID, and its setter stores any value without
		/// checking it against another row.
		/// </summary>
		[DataItemAttributeFieldName("ReportsTo", "ReportsTo")]
		public long ReportsTo
		{
		get
		{
			return _ReportsTo;
		}
		set
		{
			_ReportsTo = value;
		}
		}
#endregion          
#region PhotoPath
		/// <summary>
		/// PhotoPath is a separate string from the Photo bytes; setting one never changes the
		/// other.
		/// </summary>
		[DataItemAttributeFieldName("PhotoPath", "PhotoPath")]
		public string PhotoPath
		{
		get
		{
			return _PhotoPath;
		}
		set
		{
			_PhotoPath = value;
		}
		}
#endregion          
	
	#region Field-name mapping                                                                                  
		/// <summary>
		/// There are eighteen constants, one per property including the key, and each equals the
		/// column text used in the attributes.
		/// </summary>
		public class ColumnNames 
		{
		
			public const string EmployeeID = "EmployeeID";
			public const string LastName = "LastName";
			public const string FirstName = "FirstName";
			public const string Title = "Title";
			public const string TitleOfCourtesy = "TitleOfCourtesy";
			public const string BirthDate = "BirthDate";
			public const string HireDate = "HireDate";
			public const string Address = "Address";
			public const string City = "City";
			public const string Region = "Region";
			public const string PostalCode = "PostalCode";
			public const string Country = "Country";
			public const string HomePhone = "HomePhone";
			public const string Extension = "Extension";
			public const string Photo = "Photo";
			public const string Notes = "Notes";
			public const string ReportsTo = "ReportsTo";
			public const string PhotoPath = "PhotoPath";
							
			public ColumnNames()
			{
			}
	
		}
		/// <summary>
		/// Ordinals run from EmployeeID at 0 to PhotoPath at 17; for example, Photo is 14 and
		/// ReportsTo is 16.
		/// </summary>
		public enum FieldEnum 
		{
		
			EmployeeID,
			LastName,
			FirstName,
			Title,
			TitleOfCourtesy,
			BirthDate,
			HireDate,
			Address,
			City,
			Region,
			PostalCode,
			Country,
			HomePhone,
			Extension,
			Photo,
			Notes,
			ReportsTo,
			PhotoPath,
				
		}
	#endregion  //Column Mappings
	
	#region // Instance variables
		/// <summary>
		/// The fields mirror the property types exactly. The two long fields and the two DateTime
		/// fields are the only ones that cannot hold null.
		/// </summary>
		private long _EmployeeID;        
		private string _LastName;        
		private string _FirstName;        
		private string _Title;        
		private string _TitleOfCourtesy;        
		private System.DateTime _BirthDate;        
		private System.DateTime _HireDate;        
		private string _Address;        
		private string _City;        
		private string _Region;        
		private string _PostalCode;        
		private string _Country;        
		private string _HomePhone;        
		private string _Extension;        
		private byte[] _Photo;        
		private string _Notes;        
		private long _ReportsTo;        
		private string _PhotoPath;     
	#endregion  //Instance variables         
	
	#endregion      //Properties                                                                                     
}                                            

}                                                       
#pragma warning restore 1591  
