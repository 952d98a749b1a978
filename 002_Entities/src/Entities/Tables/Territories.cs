/*
 * Holds one row of the Territories table. Its key, marked Pk, is a String, while RegionID is an
 * Int64 of the same type as the Region class's key. Each column has a plain field and a
 * pass-through property with a field-name attribute. ColumnNames and FieldEnum list the three
 * columns by name and by number.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;



namespace Northwind.Entities.Tables {
  /// <summary>
  /// Table Territories documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
  [DataItemAttributeObjectName("Territories", "Territories")]
  [DataItemAttributeSchemaName("")]
  public class Territories : IDataItem {
    #region Members
    /// <summary>
    /// Because the key is a string, it starts as null rather than 0 on an object from the
    /// parameterless constructor.
    /// </summary>
    private String _TerritoryID;
    private String _TerritoryDescription;
    /// <summary>
    /// Int64, matching Region.RegionID in name and type, so values compare directly.
    /// </summary>
    private System.Int64 _RegionID;
    #endregion Members

    #region Constructors/Destructors
    public Territories() {
    }

    /// <summary>
    /// Unlike the other tables here, this constructor takes the key too, so all three columns are
    /// set in one call.
    /// </summary>
    public Territories(String TerritoryID, String TerritoryDescription, System.Int64 RegionID) {
      this.TerritoryID = TerritoryID;
      this.TerritoryDescription = TerritoryDescription;
      this.RegionID = RegionID;
    }
    #endregion Constructors/Destructors

    #region Properties
    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
    [DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
    public System.String TerritoryID {
      // No trimming or padding is applied, so " 01" and "01" stay distinct values.
      get {
        return _TerritoryID;
      }
      set {
        _TerritoryID = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("TerritoryDescription", "TerritoryDescription")]
    public System.String TerritoryDescription {
      get {
        return _TerritoryDescription;
      }
      set {
        _TerritoryDescription = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("RegionID", "RegionID")]
    public System.Int64 RegionID {
      get {
        return _RegionID;
      }
      set {
        _RegionID = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    public class ColumnNames {
        public const String TerritoryID = "TerritoryID";
        public const String TerritoryDescription = "TerritoryDescription";
        public const String RegionID = "RegionID";
    }
    /// <summary>
    /// TerritoryID is 0, TerritoryDescription is 1 and RegionID is 2.
    /// </summary>
    public enum FieldEnum {
           TerritoryID
         , TerritoryDescription
         , RegionID
    }


    #endregion Data field names, enums and generated methods


  }
}
