/*
 * Holds one row of the Suppliers table as a plain object. It has an Int64 key marked Pk and eleven
 * text columns for name, contact, address and web details. Each column has a private field and a
 * public property that passes values straight through with no checks or trimming. ColumnNames
 * repeats every column name as a constant, and FieldEnum numbers the same twelve columns in
 * declaration order. The class attributes give the table name, an empty schema name and the Table
 * object type. No member depends on another, so setting order does not matter.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;



namespace Northwind.Entities.Tables {
  /// <summary>
  /// Table Suppliers documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
  [DataItemAttributeObjectName("Suppliers", "Suppliers")]
  [DataItemAttributeSchemaName("")]
  public class Suppliers : IDataItem {
    #region Members
    /// <summary>
    /// Key backing field. It is 0 on an object from the parameterless constructor until the
    /// property is set.
    /// </summary>
    private System.Int64 _SupplierID;
    private String _CompanyName;
    private String _ContactName;
    private String _ContactTitle;
    private String _Address;
    private String _City;
    /// <summary>
    /// Region here is a text column of the supplier row. It is distinct from the Region class,
    /// whose key is an Int64.
    /// </summary>
    private String _Region;
    private String _PostalCode;
    private String _Country;
    private String _Phone;
    /// <summary>
    /// Fax and HomePage are ordinary strings; null, empty and any content are all kept as given.
    /// </summary>
    private String _Fax;
    private String _HomePage;
    #endregion Members

    #region Constructors/Destructors
    /// <summary>
    /// Leaves all eleven string fields null and the key at 0.
    /// </summary>
    public Suppliers() {
    }

    /// <summary>
    /// Takes the eleven text columns in table order and sends each through its setter. SupplierID
    /// is not among the parameters.
    /// </summary>
    public Suppliers(String CompanyName, String ContactName, String ContactTitle, String Address, String City, String Region, String PostalCode, String Country, String Phone, String Fax, String HomePage) {
      this.SupplierID = SupplierID;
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
      this.HomePage = HomePage;
    }
    #endregion Constructors/Destructors

    #region Properties
    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("SupplierID", "SupplierID")]
    [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
    public System.Int64 SupplierID {
      get {
        return _SupplierID;
      }
      set {
        _SupplierID = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("CompanyName", "CompanyName")]
    public System.String CompanyName {
      // Returns the stored reference as is; a null stays null.
      get {
        return _CompanyName;
      }
      set {
        _CompanyName = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("ContactName", "ContactName")]
    public System.String ContactName {
      get {
        return _ContactName;
      }
      set {
        _ContactName = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("ContactTitle", "ContactTitle")]
    public System.String ContactTitle {
      get {
        return _ContactTitle;
      }
      set {
        _ContactTitle = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("Address", "Address")]
    public System.String Address {
      get {
        return _Address;
      }
      set {
        _Address = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("City", "City")]
    public System.String City {
      get {
        return _City;
      }
      set {
        _City = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("Region", "Region")]
    public System.String Region {
      // The getter returns whatever text was last set; nothing ties it to a row of the Region
      // table.
      get {
        return _Region;
      }
      set {
        _Region = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("PostalCode", "PostalCode")]
    public System.String PostalCode {
      get {
        return _PostalCode;
      }
      set {
        _PostalCode = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("Country", "Country")]
    public System.String Country {
      get {
        return _Country;
      }
      set {
        _Country = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("Phone", "Phone")]
    public System.String Phone {
      get {
        return _Phone;
      }
      set {
        _Phone = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("Fax", "Fax")]
    public System.String Fax {
      get {
        return _Fax;
      }
      set {
        _Fax = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("HomePage", "HomePage")]
    public System.String HomePage {
      // HomePage is stored as raw text; the setter does no URL parsing or validation.
      get {
        return _HomePage;
      }
      set {
        _HomePage = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    /// <summary>
    /// Every constant equals the first string in the matching field-name attribute. A column rename
    /// needs both updated together.
    /// </summary>
    public class ColumnNames {
        public const String SupplierID = "SupplierID";
        public const String CompanyName = "CompanyName";
        public const String ContactName = "ContactName";
        public const String ContactTitle = "ContactTitle";
        public const String Address = "Address";
        public const String City = "City";
        public const String Region = "Region";
        public const String PostalCode = "PostalCode";
        public const String Country = "Country";
        public const String Phone = "Phone";
        public const String Fax = "Fax";
        public const String HomePage = "HomePage";
    }
    /// <summary>
    /// Values run from 0 to 11 in property order: SupplierID is 0, Region is 6 and HomePage is 11.
    /// Inserting a member shifts every value after it.
    /// </summary>
    public enum FieldEnum {
           SupplierID
         , CompanyName
         , ContactName
         , ContactTitle
         , Address
         , City
         , Region
         , PostalCode
         , Country
         , Phone
         , Fax
         , HomePage
    }


    #endregion Data field names, enums and generated methods


  }
}
