/*
 * Holds one row of the database view whose object name, "Customer and Suppliers by City", contains
 * spaces; the class name spells them as underscores. The object-type attribute marks it as a View,
 * and no property is marked Pk, so this class names no key column. All four columns are strings,
 * each behind a pass-through property with a field-name attribute. ColumnNames and FieldEnum list
 * the same four columns by name and by number.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;



namespace Northwind.Entities.Views {
  /// <summary>
  /// View Customer_and_Suppliers_by_City documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeObjectName("Customer and Suppliers by City", "Customer and Suppliers by City")]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.View)]
  [DataItemAttributeSchemaName("")]
  public class Customer_and_Suppliers_by_City : IDataItem {
    #region Members
    private String _City;
    private String _CompanyName;
    private String _ContactName;
    /// <summary>
    /// The view's Relationship text is stored as given; this class defines no fixed set of allowed
    /// values.
    /// </summary>
    private String _Relationship;
    #endregion Members

    #region Constructors/Destructors
    /// <summary>
    /// Leaves all four string fields null.
    /// </summary>
    public Customer_and_Suppliers_by_City() {
    }

    /// <summary>
    /// Takes every column, since a view row here has no separate key to leave out.
    /// </summary>
    public Customer_and_Suppliers_by_City(String City, String CompanyName, String ContactName, String Relationship) {
      this.City = City;
      this.CompanyName = CompanyName;
      this.ContactName = ContactName;
      this.Relationship = Relationship;
    }
    #endregion Constructors/Destructors

    #region Properties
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
    [DataItemAttributeFieldName("CompanyName", "CompanyName")]
    public System.String CompanyName {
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
    [DataItemAttributeFieldName("Relationship", "Relationship")]
    public System.String Relationship {
      // Returns the stored text unchanged; null is possible on an object from the parameterless
      // constructor.
      get {
        return _Relationship;
      }
      set {
        _Relationship = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    /// <summary>
    /// The constants match the field-name attribute strings, which use the column names without
    /// spaces.
    /// </summary>
    public class ColumnNames {
        public const String City = "City";
        public const String CompanyName = "CompanyName";
        public const String ContactName = "ContactName";
        public const String Relationship = "Relationship";
    }
    /// <summary>
    /// City is 0, CompanyName is 1, ContactName is 2 and Relationship is 3, following declaration
    /// order.
    /// </summary>
    public enum FieldEnum {
           City
         , CompanyName
         , ContactName
         , Relationship
    }


    #endregion Data field names, enums and generated methods


  }
}
