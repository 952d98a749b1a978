/*
 * Holds one row of the Products table as a plain object. Each column has a private field and a
 * public property that reads and writes it with no checks. Each property carries a field-name
 * attribute with the column's name, and the class attributes give the table name, an empty schema
 * name and the Table object type. ColumnNames repeats each column name as a string constant, and
 * FieldEnum lists the same columns in declaration order. No member reads another, so properties
 * can be set in any order.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;



namespace Northwind.Entities.Tables {
  /// <summary>
  /// Table Products documentation.
  /// No documentation found. 
  /// </summary>
  [Serializable]
  [DataItemAttributeSchemaName("")]
  [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
  [DataItemAttributeObjectName("Products", "Products")]
  public class Products : IDataItem {
    #region Members
    /// <summary>
    /// Backing field for the column marked Pk. A long defaults to zero, so an object built by the
    /// parameterless constructor holds 0 here until the property is set.
    /// </summary>
    private System.Int64 _ProductID;
    private System.String _ProductName;
    /// <summary>
    /// SupplierID and CategoryID are Int64, the same type as the key of Suppliers, so the two can
    /// be compared without conversion.
    /// </summary>
    private System.Int64 _SupplierID;
    private System.Int64 _CategoryID;
    private System.String _QuantityPerUnit;
    /// <summary>
    /// A Single keeps about seven significant digits. 18.0 is stored exactly, but 0.1 is held as
    /// the nearest binary fraction, so sums of many prices can drift in the last digits.
    /// </summary>
    private System.Single _UnitPrice;
    private System.Int64 _UnitsInStock;
    private System.Int64 _UnitsOnOrder;
    private System.Int64 _ReorderLevel;
    /// <summary>
    /// Discontinued is a 64-bit integer, not a bool, so any long value can be stored; nothing in
    /// this class limits it to 0 or 1.
    /// </summary>
    private System.Int64 _Discontinued;
    #endregion Members

    #region Constructors/Destructors
    /// <summary>
    /// Leaves every field at its default: 0 for the seven numeric columns and null for ProductName
    /// and QuantityPerUnit. Code reading such an object should allow for null strings.
    /// </summary>
    public Products() {
    }

    /// <summary>
    /// Takes the nine non-key columns in table order and passes each through its property setter.
    /// ProductID is not among the parameters.
    /// </summary>
    public Products(String ProductName, System.Int64 SupplierID, System.Int64 CategoryID, String QuantityPerUnit, System.Single UnitPrice, System.Int64 UnitsInStock, System.Int64 UnitsOnOrder, System.Int64 ReorderLevel, System.Int64 Discontinued) {
      this.ProductID = ProductID;
      this.ProductName = ProductName;
      this.SupplierID = SupplierID;
      this.CategoryID = CategoryID;
      this.QuantityPerUnit = QuantityPerUnit;
      this.UnitPrice = UnitPrice;
      this.UnitsInStock = UnitsInStock;
      this.UnitsOnOrder = UnitsOnOrder;
      this.ReorderLevel = ReorderLevel;
      this.Discontinued = Discontinued;
    }
    #endregion Constructors/Destructors

    #region Properties
    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("ProductID", "ProductID")]
    [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
    public System.Int64 ProductID {
      get {
        return _ProductID;
      }
      // The setter stores any long, including zero or negatives, without checks.
      set {
        _ProductID = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("ProductName", "ProductName")]
    public System.String ProductName {
      // ProductName may be null or empty; neither accessor checks it.
      get {
        return _ProductName;
      }
      set {
        _ProductName = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("SupplierID", "SupplierID")]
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
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("CategoryID", "CategoryID")]
    public System.Int64 CategoryID {
      get {
        return _CategoryID;
      }
      set {
        _CategoryID = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.String</value>
    [DataItemAttributeFieldName("QuantityPerUnit", "QuantityPerUnit")]
    public System.String QuantityPerUnit {
      get {
        return _QuantityPerUnit;
      }
      set {
        _QuantityPerUnit = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Single</value>
    [DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
    public System.Single UnitPrice {
      // Returns the stored Single unchanged; no rounding to currency precision happens here or in
      // the setter.
      get {
        return _UnitPrice;
      }
      set {
        _UnitPrice = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("UnitsInStock", "UnitsInStock")]
    public System.Int64 UnitsInStock {
      get {
        return _UnitsInStock;
      }
      set {
        _UnitsInStock = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("UnitsOnOrder", "UnitsOnOrder")]
    public System.Int64 UnitsOnOrder {
      get {
        return _UnitsOnOrder;
      }
      set {
        _UnitsOnOrder = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("ReorderLevel", "ReorderLevel")]
    public System.Int64 ReorderLevel {
      get {
        return _ReorderLevel;
      }
      set {
        _ReorderLevel = value;
      }
    }

    /// <summary>
    /// No documentation found.
    /// </summary>
    /// <value>System.Int64</value>
    [DataItemAttributeFieldName("Discontinued", "Discontinued")]
    public System.Int64 Discontinued {
      get {
        return _Discontinued;
      }
      set {
        _Discontinued = value;
      }
    }
    #endregion Properties
    #region Data field names, enums and generated methods

    /// <summary>
    /// Each constant equals the first string in the matching property's field-name attribute, so
    /// renaming a column means changing both places to keep them equal.
    /// </summary>
    public class ColumnNames {
        public const String ProductID = "ProductID";
        public const String ProductName = "ProductName";
        public const String SupplierID = "SupplierID";
        public const String CategoryID = "CategoryID";
        public const String QuantityPerUnit = "QuantityPerUnit";
        public const String UnitPrice = "UnitPrice";
        public const String UnitsInStock = "UnitsInStock";
        public const String UnitsOnOrder = "UnitsOnOrder";
        public const String ReorderLevel = "ReorderLevel";
        public const String Discontinued = "Discontinued";
    }
    /// <summary>
    /// Members take the default values 0 to 9 in property order: ProductID is 0, UnitPrice is 5 and
    /// Discontinued is 9. Reordering them changes those numbers for any code that stores or
    /// compares the integer.
    /// </summary>
    public enum FieldEnum {
           ProductID
         , ProductName
         , SupplierID
         , CategoryID
         , QuantityPerUnit
         , UnitPrice
         , UnitsInStock
         , UnitsOnOrder
         , ReorderLevel
         , Discontinued
    }


    #endregion Data field names, enums and generated methods


  }
}
