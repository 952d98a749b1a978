/*
 * Holds one row of the Shippers table: an Int64 key marked Pk plus two text columns, the company
 * name and the phone. Each value sits behind a property with a field-name attribute, and the
 * accessors neither check nor convert. ColumnNames and FieldEnum list the same three columns by
 * string and by enum value. The class attributes name the table and mark it as a Table.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;



namespace Northwind.Entities.Tables {
  /// <summary>
  /// Table Shippers documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeSchemaName("")]
  [DataItemAttributeObjectName("Shippers", "Shippers")]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
  public class Shippers : IDataItem {
    #region Members
    private System.Int64 _ShipperID;
    private String _CompanyName;
    /// <summary>
    /// Phone is plain text, so any format, and also null, is accepted as given.
    /// </summary>
    private String _Phone;
    #endregion Members

    #region Constructors/Destructors
    public Shippers() {
    }

    /// <summary>
    /// Takes the two text columns only. ShipperID is not a parameter, so the key is set separately
    /// through its property.
    /// </summary>
    public Shippers(String CompanyName, String Phone) {
      this.ShipperID = ShipperID;
      this.CompanyName = CompanyName;
      this.Phone = Phone;
    }
    #endregion Constructors/Destructors

    #region Properties
    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
    [DataItemAttributeFieldName("ShipperID", "ShipperID")]
    public System.Int64 ShipperID {
      get {
        return _ShipperID;
      }
      set {
        _ShipperID = value;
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
    [DataItemAttributeFieldName("Phone", "Phone")]
    public System.String Phone {
      get {
        return _Phone;
      }
      set {
        _Phone = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    /// <summary>
    /// The constant strings match the names in the properties' field-name attributes one for one.
    /// </summary>
    public class ColumnNames {
        public const String ShipperID = "ShipperID";
        public const String CompanyName = "CompanyName";
        public const String Phone = "Phone";
    }
    /// <summary>
    /// ShipperID is 0, CompanyName is 1 and Phone is 2.
    /// </summary>
    public enum FieldEnum {
           ShipperID
         , CompanyName
         , Phone
    }


    #endregion Data field names, enums and generated methods


  }
}
