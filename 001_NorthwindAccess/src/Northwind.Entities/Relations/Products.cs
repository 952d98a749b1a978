using System;
using System.Linq;

namespace Northwind.Entities.Relations
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * ProductID(get, set) Type:System.Int32, Column:ProductID, Relationship:None
    /// </para>
    /// <para>
    /// * ProductName(get, set) Type:System.String, Column:ProductName, Relationship:None
    /// </para>
    /// <para>
    /// * _SupplierID(get, set) Type:System.Int32, Column:SupplierID, Relationship:None
    /// </para>
    /// <para>
    /// * SupplierID(get, set) Type:Northwind.Entities.Relations.Suppliers, Column:, Relationship:One To Many:SupplierID-Suppliers
    /// </para>
    /// <para>
    /// * _CategoryID(get, set) Type:System.Int32, Column:CategoryID, Relationship:None
    /// </para>
    /// <para>
    /// * CategoryID(get, set) Type:Northwind.Entities.Relations.Categories, Column:, Relationship:One To Many:CategoryID-Categories
    /// </para>
    /// <para>
    /// * QuantityPerUnit(get, set) Type:System.String, Column:QuantityPerUnit, Relationship:None
    /// </para>
    /// <para>
    /// * UnitPrice(get, set) Type:System.Decimal, Column:UnitPrice, Relationship:None
    /// </para>
    /// <para>
    /// * UnitsInStock(get, set) Type:System.Int16, Column:UnitsInStock, Relationship:None
    /// </para>
    /// <para>
    /// * UnitsOnOrder(get, set) Type:System.Int16, Column:UnitsOnOrder, Relationship:None
    /// </para>
    /// <para>
    /// * ReorderLevel(get, set) Type:System.Int16, Column:ReorderLevel, Relationship:None
    /// </para>
    /// <para>
    /// * Discontinued(get, set) Type:System.Boolean, Column:Discontinued, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Products", "Products")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Products : IRelationsDataITem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Products()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Products(string ProductName, Suppliers SupplierID, Categories CategoryID, string QuantityPerUnit, decimal UnitPrice, short UnitsInStock, short UnitsOnOrder, short ReorderLevel, bool Discontinued)
        {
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
        #endregion


        #region Public Properties

        #region 'ProductID'
        private int _ProductID;
        /// <summary>
        /// Type:System.Int32, Column:ProductID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("ProductID", "ProductID")]
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        #endregion


        #region 'ProductName'
        private string _ProductName;
        /// <summary>
        /// Type:System.String, Column:ProductName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ProductName", "ProductName")]
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }
        #endregion


        #region '_SupplierID'
        private int _SupplierID_Field;
        /// <summary>
        /// Type:System.Int32, Column:SupplierID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        [DataItemAttributeFieldName("SupplierID", "SupplierID")]
        internal int _SupplierID
        {
            get { return _SupplierID_Field; }
            set { _SupplierID_Field = value; }
        }
        #endregion


        #region 'SupplierID'
        private Suppliers SupplierID_ = null;
        /// <summary>
        /// Type:Northwind.Entities.Relations.Suppliers, Column:, Relationship:One To Many:SupplierID-Suppliers
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Suppliers")]
        public Suppliers SupplierID
        {
            get {
                if (SupplierID_ == null)
                {
                    Northwind.Business.Relations.Suppliers t =  new Northwind.Business.Relations.Suppliers();
                    SupplierID = t.Items(this._SupplierID).FirstOrDefault();
                }
                return SupplierID_;
            }
            set { SupplierID_ = value; }
        }
        #endregion


        #region '_CategoryID'
        private int _CategoryID_Field;
        /// <summary>
        /// Type:System.Int32, Column:CategoryID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        [DataItemAttributeFieldName("CategoryID", "CategoryID")]
        internal int _CategoryID
        {
            get { return _CategoryID_Field; }
            set { _CategoryID_Field = value; }
        }
        #endregion


        #region 'CategoryID'
        private Categories CategoryID_ = null;
        /// <summary>
        /// Type:Northwind.Entities.Relations.Categories, Column:, Relationship:One To Many:CategoryID-Categories
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Categories")]
        public Categories CategoryID
        {
            get {
                if (CategoryID_ == null)
                {
                    Northwind.Business.Relations.Categories t =  new Northwind.Business.Relations.Categories();
                    CategoryID = t.Items(this._CategoryID).FirstOrDefault();
                }
                return CategoryID_;
            }
            set { CategoryID_ = value; }
        }
        #endregion


        #region 'QuantityPerUnit'
        private string _QuantityPerUnit;
        /// <summary>
        /// Type:System.String, Column:QuantityPerUnit, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("QuantityPerUnit", "QuantityPerUnit")]
        public string QuantityPerUnit
        {
            get { return _QuantityPerUnit; }
            set { _QuantityPerUnit = value; }
        }
        #endregion


        #region 'UnitPrice'
        private decimal _UnitPrice;
        /// <summary>
        /// Type:System.Decimal, Column:UnitPrice, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
        public decimal UnitPrice
        {
            get { return _UnitPrice; }
            set { _UnitPrice = value; }
        }
        #endregion


        #region 'UnitsInStock'
        private short _UnitsInStock;
        /// <summary>
        /// Type:System.Int16, Column:UnitsInStock, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("UnitsInStock", "UnitsInStock")]
        public short UnitsInStock
        {
            get { return _UnitsInStock; }
            set { _UnitsInStock = value; }
        }
        #endregion


        #region 'UnitsOnOrder'
        private short _UnitsOnOrder;
        /// <summary>
        /// Type:System.Int16, Column:UnitsOnOrder, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("UnitsOnOrder", "UnitsOnOrder")]
        public short UnitsOnOrder
        {
            get { return _UnitsOnOrder; }
            set { _UnitsOnOrder = value; }
        }
        #endregion


        #region 'ReorderLevel'
        private short _ReorderLevel;
        /// <summary>
        /// Type:System.Int16, Column:ReorderLevel, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ReorderLevel", "ReorderLevel")]
        public short ReorderLevel
        {
            get { return _ReorderLevel; }
            set { _ReorderLevel = value; }
        }
        #endregion


        #region 'Discontinued'
        private bool _Discontinued;
        /// <summary>
        /// Type:System.Boolean, Column:Discontinued, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Discontinued", "Discontinued")]
        public bool Discontinued
        {
            get { return _Discontinued; }
            set { _Discontinued = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (int) Type:System.Int32, Column:ProductID, Relationship:None
            /// </summary>
            ProductID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:ProductName, Relationship:None
            /// </summary>
            ProductName = 1,
            /// <summary>
            /// (int) Type:System.Int32, Column:SupplierID, Relationship:None
            /// </summary>
            SupplierID = 2,
            /// <summary>
            /// (int) Type:System.Int32, Column:CategoryID, Relationship:None
            /// </summary>
            CategoryID = 3,
            /// <summary>
            /// (string) Type:System.String, Column:QuantityPerUnit, Relationship:None
            /// </summary>
            QuantityPerUnit = 4,
            /// <summary>
            /// (decimal) Type:System.Decimal, Column:UnitPrice, Relationship:None
            /// </summary>
            UnitPrice = 5,
            /// <summary>
            /// (short) Type:System.Int16, Column:UnitsInStock, Relationship:None
            /// </summary>
            UnitsInStock = 6,
            /// <summary>
            /// (short) Type:System.Int16, Column:UnitsOnOrder, Relationship:None
            /// </summary>
            UnitsOnOrder = 7,
            /// <summary>
            /// (short) Type:System.Int16, Column:ReorderLevel, Relationship:None
            /// </summary>
            ReorderLevel = 8,
            /// <summary>
            /// (bool) Type:System.Boolean, Column:Discontinued, Relationship:None
            /// </summary>
            Discontinued = 9,
        }
        #endregion




        #region 'Columns Struct'
        public class ColumnNames
        {
            /// <summary>
            /// Public Constructor for ColumnNames
            /// </summary>
            public ColumnNames()
            { }




            public const string ProductID = "ProductID";

            public const string ProductName = "ProductName";

            public const string SupplierID = "SupplierID";

            public const string CategoryID = "CategoryID";

            public const string QuantityPerUnit = "QuantityPerUnit";

            public const string UnitPrice = "UnitPrice";

            public const string UnitsInStock = "UnitsInStock";

            public const string UnitsOnOrder = "UnitsOnOrder";

            public const string ReorderLevel = "ReorderLevel";

            public const string Discontinued = "Discontinued";

        }
        #endregion

    }
}
