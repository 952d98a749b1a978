/*
 * Holds one row of the Region table: an Int64 key marked Pk and a description string. Each value
 * sits behind a property carrying a field-name attribute. ColumnNames gives both column names as
 * constants, and FieldEnum lists them in declaration order. The class attributes set the table
 * name, an empty schema name and the Table object type.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;



namespace Northwind.Entities.Tables {
  /// <summary>
  /// Table Region documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeSchemaName("")]
  [DataItemAttributeObjectName("Region", "Region")]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
  public class Region : IDataItem {
    #region Members
    private System.Int64 _RegionID;
    private String _RegionDescription;
    #endregion Members

    #region Constructors/Destructors
    public Region() {
    }

    /// <summary>
    /// Sets only the description. RegionID is not a parameter, so the key is assigned through its
    /// property when needed.
    /// </summary>
    public Region(String RegionDescription) {
      this.RegionID = RegionID;
      this.RegionDescription = RegionDescription;
    }
    #endregion Constructors/Destructors

    #region Properties
    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("RegionID", "RegionID")]
    [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
    public System.Int64 RegionID {
      get {
        return _RegionID;
      }
      set {
        _RegionID = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("RegionDescription", "RegionDescription")]
    public System.String RegionDescription {
      get {
        return _RegionDescription;
      }
      set {
        _RegionDescription = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    public class ColumnNames {
        public const String RegionID = "RegionID";
        public const String RegionDescription = "RegionDescription";
    }
    /// <summary>
    /// RegionID is 0 and RegionDescription is 1, following declaration order.
    /// </summary>
    public enum FieldEnum {
           RegionID
         , RegionDescription
    }


    #endregion Data field names, enums and generated methods


  }
}
