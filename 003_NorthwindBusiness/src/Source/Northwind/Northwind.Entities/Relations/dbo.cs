using System.Linq;

namespace Northwind.Entities.Relations.dbo {
	/// <summary>The entity for table CustomerCustomerDemo.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("CustomerCustomerDemo" , "CustomerCustomerDemo")]
	public class CustomerCustomerDemo
		: IRelationsDataITem {
		private string mvarCustomerID;
		private string mvarCustomerTypeID;

		public CustomerCustomerDemo() {
		}

		public CustomerCustomerDemo(string CustomerID, string CustomerTypeID) {
			this.CustomerID = CustomerID;
			this.CustomerTypeID = CustomerTypeID;
		}

		/// <summary>The column within table CustomerCustomerDemo represents property CustomerID.</summary>
		[DataItemAttributeFieldName("CustomerID" , "CustomerID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public string CustomerID {
			get { return mvarCustomerID; }
			set { mvarCustomerID = value; }
		}

		/// <summary>The column within table CustomerCustomerDemo represents property CustomerTypeID.</summary>
		[DataItemAttributeFieldName("CustomerTypeID" , "CustomerTypeID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public string CustomerTypeID {
			get { return mvarCustomerTypeID; }
			set { mvarCustomerTypeID = value; }
		}

		/// <summary>An enumeration of all field names in table CustomerCustomerDemo.</summary>
		public enum FieldEnum {
			CustomerID,
			CustomerTypeID,
		}
		/// <summary>String constants for all field names in table CustomerCustomerDemo.</summary>
		public class ColumnNames {
			public const string CustomerID = "CustomerID";
			public const string CustomerTypeID = "CustomerTypeID";
		}
	}
	/// <summary>The entity for table CustomerDemographics.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("CustomerDemographics" , "CustomerDemographics")]
	public class CustomerDemographics
		: IRelationsDataITem {
		private string mvarCustomerTypeID;
		private string mvarCustomerDesc;

		public CustomerDemographics() {
		}

		public CustomerDemographics(string CustomerTypeID, string CustomerDesc) {
			this.CustomerTypeID = CustomerTypeID;
			this.CustomerDesc = CustomerDesc;
		}

		/// <summary>The column within table CustomerDemographics represents property CustomerTypeID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("CustomerTypeID" , "CustomerTypeID")]
		public string CustomerTypeID {
			get { return mvarCustomerTypeID; }
			set { mvarCustomerTypeID = value; }
		}

		/// <summary>The column within table CustomerDemographics represents property CustomerDesc.</summary>
		[DataItemAttributeFieldName("CustomerDesc" , "CustomerDesc")]
		public string CustomerDesc {
			get { return mvarCustomerDesc; }
			set { mvarCustomerDesc = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="CustomerCustomerDemo" /> objects related as CustomerCustomerDemo.CustomerTypeID. <br />COLUMN models the relation from CustomerDemographics.CustomerTypeID to CustomerCustomerDemo.CustomerTypeID.</summary>
		public System.Collections.Generic.List<CustomerCustomerDemo> ListOf_CustomerCustomerDemo_CustomerTypeID {
			get {
				Northwind.Business.Relations.dbo.CustomerCustomerDemo items = new Northwind.Business.Relations.dbo.CustomerCustomerDemo();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.CustomerCustomerDemo.ColumnEnum.CustomerTypeID, sqlEnum.OperandEnum.Equal, CustomerTypeID);
				return items.Items();
			}
		}

		/// <summary>An enumeration of all field names in table CustomerDemographics.</summary>
		public enum FieldEnum {
			CustomerTypeID,
			CustomerDesc,
		}
		/// <summary>String constants for all field names in table CustomerDemographics.</summary>
		public class ColumnNames {
			public const string CustomerTypeID = "CustomerTypeID";
			public const string CustomerDesc = "CustomerDesc";
		}
	}
	/// <summary>The entity for table Customers.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("Customers" , "Customers")]
	public class Customers
		: IRelationsDataITem {
		private string mvarCustomerID;
		private string mvarCompanyName;
		private string mvarContactName;
		private string mvarContactTitle;
		private string mvarAddress;
		private string mvarCity;
		private string mvarRegion;
		private string mvarPostalCode;
		private string mvarCountry;
		private string mvarPhone;
		private string mvarFax;

		public Customers() {
		}

		public Customers(string CustomerID, string CompanyName, string ContactName, string ContactTitle, string Address, string City, string Region, string PostalCode, string Country, string Phone, string Fax) {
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

		/// <summary>The column within table Customers represents property CustomerID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("CustomerID" , "CustomerID")]
		public string CustomerID {
			get { return mvarCustomerID; }
			set { mvarCustomerID = value; }
		}

		/// <summary>The column within table Customers represents property CompanyName.</summary>
		[DataItemAttributeFieldName("CompanyName" , "CompanyName")]
		public string CompanyName {
			get { return mvarCompanyName; }
			set { mvarCompanyName = value; }
		}

		/// <summary>The column within table Customers represents property ContactName.</summary>
		[DataItemAttributeFieldName("ContactName" , "ContactName")]
		public string ContactName {
			get { return mvarContactName; }
			set { mvarContactName = value; }
		}

		/// <summary>The column within table Customers represents property ContactTitle.</summary>
		[DataItemAttributeFieldName("ContactTitle" , "ContactTitle")]
		public string ContactTitle {
			get { return mvarContactTitle; }
			set { mvarContactTitle = value; }
		}

		/// <summary>The column within table Customers represents property Address.</summary>
		[DataItemAttributeFieldName("Address" , "Address")]
		public string Address {
			get { return mvarAddress; }
			set { mvarAddress = value; }
		}

		/// <summary>The column within table Customers represents property City.</summary>
		[DataItemAttributeFieldName("City" , "City")]
		public string City {
			get { return mvarCity; }
			set { mvarCity = value; }
		}

		/// <summary>The column within table Customers represents property Region.</summary>
		[DataItemAttributeFieldName("Region" , "Region")]
		public string Region {
			get { return mvarRegion; }
			set { mvarRegion = value; }
		}

		/// <summary>The column within table Customers represents property PostalCode.</summary>
		[DataItemAttributeFieldName("PostalCode" , "PostalCode")]
		public string PostalCode {
			get { return mvarPostalCode; }
			set { mvarPostalCode = value; }
		}

		/// <summary>The column within table Customers represents property Country.</summary>
		[DataItemAttributeFieldName("Country" , "Country")]
		public string Country {
			get { return mvarCountry; }
			set { mvarCountry = value; }
		}

		/// <summary>The column within table Customers represents property Phone.</summary>
		[DataItemAttributeFieldName("Phone" , "Phone")]
		public string Phone {
			get { return mvarPhone; }
			set { mvarPhone = value; }
		}

		/// <summary>The column within table Customers represents property Fax.</summary>
		[DataItemAttributeFieldName("Fax" , "Fax")]
		public string Fax {
			get { return mvarFax; }
			set { mvarFax = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="CustomerCustomerDemo" /> objects related as CustomerCustomerDemo.CustomerID. <br />COLUMN models the relation from Customers.CustomerID to CustomerCustomerDemo.CustomerID.</summary>
		public System.Collections.Generic.List<CustomerCustomerDemo> ListOf_CustomerCustomerDemo_CustomerID {
			get {
				Northwind.Business.Relations.dbo.CustomerCustomerDemo items = new Northwind.Business.Relations.dbo.CustomerCustomerDemo();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.CustomerCustomerDemo.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
				return items.Items();
			}
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Orders" /> objects related as Orders.CustomerID. <br />COLUMN models the relation from Customers.CustomerID to Orders.CustomerID.</summary>
		public System.Collections.Generic.List<Northwind.Entities.Relations.Orders> ListOf_Orders_CustomerID {
			get {
				Northwind.Business.Relations.dbo.Orders items = new Northwind.Business.Relations.dbo.Orders();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Orders.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, CustomerID);
				return items.Items();
			}
		}

		/// <summary>An enumeration of all field names in table Customers.</summary>
		public enum FieldEnum {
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
		/// <summary>String constants for all field names in table Customers.</summary>
		public class ColumnNames {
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
	}
	/// <summary>The entity for table 'Employee Territories'.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("Employee Territories" , "Employee Territories")]
	public class Employee_Territories
		: IRelationsDataITem {
		private int mvarEmployeeID;
		private string mvarTerritoryID;
		private string mvarTest_Field;

		public Employee_Territories() {
		}

		public Employee_Territories(int EmployeeID, string TerritoryID, string Test_Field) {
			this.EmployeeID = EmployeeID;
			this.TerritoryID = TerritoryID;
			this.Test_Field = Test_Field;
		}

		/// <summary>The column within 'Employee Territories' represents property EmployeeID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("EmployeeID" , "EmployeeID")]
		public int EmployeeID {
			get { return mvarEmployeeID; }
			set { mvarEmployeeID = value; }
		}

		/// <summary>The column within 'Employee Territories' represents property TerritoryID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("TerritoryID" , "TerritoryID")]
		public string TerritoryID {
			get { return mvarTerritoryID; }
			set { mvarTerritoryID = value; }
		}

		/// <summary>The column within 'Employee Territories' represents property Test_Field.</summary>
		[DataItemAttributeFieldName("Test Field" , "Test_Field")]
		public string Test_Field {
			get { return mvarTest_Field; }
			set { mvarTest_Field = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Employee_Territories" /> objects with the same EmployeeID.</summary>
		public System.Collections.Generic.List<Employee_Territories> ListOf_Employee_Territories_EmployeeID {
			get {
				Northwind.Business.Relations.dbo.Employee_Territories items = new Northwind.Business.Relations.dbo.Employee_Territories();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Employee_Territories.ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				return items.Items();
			}
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Employee_Territories" /> objects with the same TerritoryID.</summary>
		public System.Collections.Generic.List<Employee_Territories> ListOf_Employee_Territories_TerritoryID {
			get {
				Northwind.Business.Relations.dbo.Employee_Territories items = new Northwind.Business.Relations.dbo.Employee_Territories();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Employee_Territories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, TerritoryID);
				return items.Items();
			}
		}

		/// <summary>An enumeration of all field names in table 'Employee Territories'.</summary>
		public enum FieldEnum {
			EmployeeID,
			TerritoryID,
			Test_Field,
		}
		/// <summary>String constants for all field names in table 'Employee Territories'.</summary>
		public class ColumnNames {
			public const string EmployeeID = "EmployeeID";
			public const string TerritoryID = "TerritoryID";
			public const string Test_Field = "Test Field";
		}
	}
	/// <summary>The entity for table Employees.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("Employees" , "Employees")]
	public class Employees
		: IRelationsDataITem {
		private int mvarEmployeeID;
		private string mvarLastName;
		private string mvarFirstName;
		private string mvarTitle;
		private string mvarTitleOfCourtesy;
		private System.DateTime mvarBirthDate;
		private System.DateTime mvarHireDate;
		private string mvarAddress;
		private string mvarCity;
		private string mvarRegion;
		private string mvarPostalCode;
		private string mvarCountry;
		private string mvarHomePhone;
		private string mvarExtension;
		private byte[] mvarPhoto;
		private string mvarNotes;
		private int mvar_ReportsTo;
		private Employees ReportsTo_ = null;
		private string mvarPhotoPath;

		public Employees() {
		}

		public Employees(string LastName, string FirstName, string Title, string TitleOfCourtesy, System.DateTime BirthDate, System.DateTime HireDate, string Address, string City, string Region, string PostalCode, string Country, string HomePhone, string Extension, byte[] Photo, string Notes, Employees ReportsTo, string PhotoPath) {
			this.EmployeeID = EmployeeID;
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
			this.Photo = Photo;
			this.Notes = Notes;
			this.ReportsTo = ReportsTo;
			this.PhotoPath = PhotoPath;
		}

		/// <summary>The column within table Employees represents property EmployeeID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("EmployeeID" , "EmployeeID")]
		public int EmployeeID {
			get { return mvarEmployeeID; }
			set { mvarEmployeeID = value; }
		}

		/// <summary>The column within table Employees represents property LastName.</summary>
		[DataItemAttributeFieldName("LastName" , "LastName")]
		public string LastName {
			get { return mvarLastName; }
			set { mvarLastName = value; }
		}

		/// <summary>The column within table Employees represents property FirstName.</summary>
		[DataItemAttributeFieldName("FirstName" , "FirstName")]
		public string FirstName {
			get { return mvarFirstName; }
			set { mvarFirstName = value; }
		}

		/// <summary>The column within table Employees represents property Title.</summary>
		[DataItemAttributeFieldName("Title" , "Title")]
		public string Title {
			get { return mvarTitle; }
			set { mvarTitle = value; }
		}

		/// <summary>The column within table Employees represents property TitleOfCourtesy.</summary>
		[DataItemAttributeFieldName("TitleOfCourtesy" , "TitleOfCourtesy")]
		public string TitleOfCourtesy {
			get { return mvarTitleOfCourtesy; }
			set { mvarTitleOfCourtesy = value; }
		}

		/// <summary>The column within table Employees represents property BirthDate.</summary>
		[DataItemAttributeFieldName("BirthDate" , "BirthDate")]
		public System.DateTime BirthDate {
			get { return mvarBirthDate; }
			set { mvarBirthDate = value; }
		}

		/// <summary>The column within table Employees represents property HireDate.</summary>
		[DataItemAttributeFieldName("HireDate" , "HireDate")]
		public System.DateTime HireDate {
			get { return mvarHireDate; }
			set { mvarHireDate = value; }
		}

		/// <summary>The column within table Employees represents property Address.</summary>
		[DataItemAttributeFieldName("Address" , "Address")]
		public string Address {
			get { return mvarAddress; }
			set { mvarAddress = value; }
		}

		/// <summary>The column within table Employees represents property City.</summary>
		[DataItemAttributeFieldName("City" , "City")]
		public string City {
			get { return mvarCity; }
			set { mvarCity = value; }
		}

		/// <summary>The column within table Employees represents property Region.</summary>
		[DataItemAttributeFieldName("Region" , "Region")]
		public string Region {
			get { return mvarRegion; }
			set { mvarRegion = value; }
		}

		/// <summary>The column within table Employees represents property PostalCode.</summary>
		[DataItemAttributeFieldName("PostalCode" , "PostalCode")]
		public string PostalCode {
			get { return mvarPostalCode; }
			set { mvarPostalCode = value; }
		}

		/// <summary>The column within table Employees represents property Country.</summary>
		[DataItemAttributeFieldName("Country" , "Country")]
		public string Country {
			get { return mvarCountry; }
			set { mvarCountry = value; }
		}

		/// <summary>The column within table Employees represents property HomePhone.</summary>
		[DataItemAttributeFieldName("HomePhone" , "HomePhone")]
		public string HomePhone {
			get { return mvarHomePhone; }
			set { mvarHomePhone = value; }
		}

		/// <summary>The column within table Employees represents property Extension.</summary>
		[DataItemAttributeFieldName("Extension" , "Extension")]
		public string Extension {
			get { return mvarExtension; }
			set { mvarExtension = value; }
		}

		/// <summary>The column within table Employees represents property Photo.</summary>
		[DataItemAttributeFieldName("Photo" , "Photo")]
		public byte[] Photo {
			get { return mvarPhoto; }
			set { mvarPhoto = value; }
		}

		/// <summary>The column within table Employees represents property Notes.</summary>
		[DataItemAttributeFieldName("Notes" , "Notes")]
		public string Notes {
			get { return mvarNotes; }
			set { mvarNotes = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		[DataItemAttributeFieldName("ReportsTo" , "ReportsTo")]
		internal int _ReportsTo {
			get { return mvar_ReportsTo; }
			set { mvar_ReportsTo = value; }
		}

		/// <summary>
		/// Related from Employees via ReportsTo
		/// </summary>
		[PropertyAttributeForeignKeyObjectName("Employees")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
		public Employees ReportsTo {
			get {
				if ( ReportsTo_ == null ) {
					ReportsTo = new Northwind.Business.Relations.dbo.Employees().Items(_ReportsTo).FirstOrDefault();
				}
				return ReportsTo_;
			}
			set {
				ReportsTo_ = value;
			}
		}

		/// <summary>The column within table Employees represents property PhotoPath.</summary>
		[DataItemAttributeFieldName("PhotoPath" , "PhotoPath")]
		public string PhotoPath {
			get { return mvarPhotoPath; }
			set { mvarPhotoPath = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Employee_Territories" /> objects related as Employee_Territories.EmployeeID. <br />COLUMN models the relation from Employees.EmployeeID to 'Employee Territories'.EmployeeID.</summary>
		public System.Collections.Generic.List<Employee_Territories> ListOf_Employee_Territories_EmployeeID {
			get {
				Northwind.Business.Relations.dbo.Employee_Territories items = new Northwind.Business.Relations.dbo.Employee_Territories();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Employee_Territories.ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				return items.Items();
			}
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Orders" /> objects related as Orders.EmployeeID. <br />COLUMN models the relation from Employees.EmployeeID to Orders.EmployeeID.</summary>
		public System.Collections.Generic.List<Northwind.Entities.Relations.Orders> ListOf_Orders_EmployeeID {
			get {
				Northwind.Business.Relations.dbo.Orders items = new Northwind.Business.Relations.dbo.Orders();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Orders.ColumnEnum.EmployeeID, sqlEnum.OperandEnum.Equal, EmployeeID);
				return items.Items();
			}
		}

		/// <summary>An enumeration of all field names in table Employees.</summary>
		public enum FieldEnum {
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
		/// <summary>String constants for all field names in table Employees.</summary>
		public class ColumnNames {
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
		}
	}
	/// <summary>The entity for table 'Order Details'.</summary>
	[System.Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("dbo")]
	[DataItemAttributeObjectName("Order Details" , "Order Details")]
	public class Order_Details
		: IRelationsDataITem {
		private int mvarOrderID;
		private int mvarProductID;
		private decimal mvarUnitPrice;
		private short mvarQuantity;
		private float mvarDiscount;

		public Order_Details() {
		}

		public Order_Details(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount) {
			this.OrderID = OrderID;
			this.ProductID = ProductID;
			this.UnitPrice = UnitPrice;
			this.Quantity = Quantity;
			this.Discount = Discount;
		}

		/// <summary>The column within 'Order Details' represents property OrderID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("OrderID" , "OrderID")]
		public int OrderID {
			get { return mvarOrderID; }
			set { mvarOrderID = value; }
		}

		/// <summary>The column within 'Order Details' represents property ProductID.</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("ProductID" , "ProductID")]
		public int ProductID {
			get { return mvarProductID; }
			set { mvarProductID = value; }
		}

		/// <summary>The column within 'Order Details' represents property UnitPrice.</summary>
		[DataItemAttributeFieldName("UnitPrice" , "UnitPrice")]
		public decimal UnitPrice {
			get { return mvarUnitPrice; }
			set { mvarUnitPrice = value; }
		}

		/// <summary>The column within 'Order Details' represents property Quantity.</summary>
		[DataItemAttributeFieldName("Quantity" , "Quantity")]
		public short Quantity {
			get { return mvarQuantity; }
			set { mvarQuantity = value; }
		}

		/// <summary>The column within 'Order Details' represents property Discount.</summary>
		[DataItemAttributeFieldName("Discount" , "Discount")]
		public float Discount {
			get { return mvarDiscount; }
			set { mvarDiscount = value; }
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Order_Details" /> objects with the same OrderID.</summary>
		public System.Collections.Generic.List<Order_Details> ListOf_Order_Details_OrderID {
			get {
				Northwind.Business.Relations.dbo.Order_Details items = new Northwind.Business.Relations.dbo.Order_Details();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Order_Details.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, OrderID);
				return items.Items();
			}
		}

		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		/// <summary>A collection of <see cref="Order_Details" /> objects with the same ProductID.</summary>
		public System.Collections.Generic.List<Order_Details> ListOf_Order_Details_ProductID {
			get {
				Northwind.Business.Relations.dbo.Order_Details items = new Northwind.Business.Relations.dbo.Order_Details();
				items.WhereParameter.Add(Northwind.Business.Relations.dbo.Order_Details.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, ProductID);
				return items.Items();
			}
		}

		/// <summary>An enumeration of all field names in table 'Order Details'.</summary>
		public enum FieldEnum {
			OrderID,
			ProductID,
			UnitPrice,
			Quantity,
			Discount,
		}
		/// <summary>String constants for all field names in table 'Order Details'.</summary>
		public class ColumnNames {
			public const string OrderID = "OrderID";
			public const string ProductID = "ProductID";
			public const string UnitPrice = "UnitPrice";
			public const string Quantity = "Quantity";
			public const string Discount = "Discount";
		}
	}
}
