using System;

namespace Northwind.Entities.Tables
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
    /// * SupplierID(get, set) Type:System.Int32, Column:SupplierID, Relationship:None
    /// </para>
    /// <para>
    /// * CategoryID(get, set) Type:System.Int32, Column:CategoryID, Relationship:None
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
    /// <para>
    /// * CategoryName(get, set) Type:System.String, Column:CategoryName, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Alphabetical list of products", "Alphabetical list of products")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Alphabetical_list_of_products : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Alphabetical_list_of_products()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Alphabetical_list_of_products(int ProductID, string ProductName, int SupplierID, int CategoryID, string QuantityPerUnit, decimal UnitPrice, Int16 UnitsInStock, Int16 UnitsOnOrder, Int16 ReorderLevel, bool Discontinued, string CategoryName) 
        {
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
            this.CategoryName = CategoryName; 
        }
        #endregion


        #region Public Properties

        #region 'ProductID'
        private int _ProductID;
        /// <summary>
        /// Type:System.Int32, Column:ProductID, Relationship:None
        /// </summary>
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


        #region 'SupplierID'
        private int _SupplierID;
        /// <summary>
        /// Type:System.Int32, Column:SupplierID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("SupplierID", "SupplierID")]
        public int SupplierID
        {
            get { return _SupplierID; }
            set { _SupplierID = value; }
        }
        #endregion


        #region 'CategoryID'
        private int _CategoryID;
        /// <summary>
        /// Type:System.Int32, Column:CategoryID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CategoryID", "CategoryID")]
        public int CategoryID
        {
            get { return _CategoryID; }
            set { _CategoryID = value; }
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
        private Int16 _UnitsInStock;
        /// <summary>
        /// Type:System.Int16, Column:UnitsInStock, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("UnitsInStock", "UnitsInStock")]
        public Int16 UnitsInStock
        {
            get { return _UnitsInStock; }
            set { _UnitsInStock = value; }
        }
        #endregion


        #region 'UnitsOnOrder'
        private Int16 _UnitsOnOrder;
        /// <summary>
        /// Type:System.Int16, Column:UnitsOnOrder, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("UnitsOnOrder", "UnitsOnOrder")]
        public Int16 UnitsOnOrder
        {
            get { return _UnitsOnOrder; }
            set { _UnitsOnOrder = value; }
        }
        #endregion


        #region 'ReorderLevel'
        private Int16 _ReorderLevel;
        /// <summary>
        /// Type:System.Int16, Column:ReorderLevel, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("ReorderLevel", "ReorderLevel")]
        public Int16 ReorderLevel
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


        #region 'CategoryName'
        private string _CategoryName;
        /// <summary>
        /// Type:System.String, Column:CategoryName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CategoryName", "CategoryName")]
        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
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
            /// (Int16) Type:System.Int16, Column:UnitsInStock, Relationship:None
            /// </summary>
            UnitsInStock = 6,
            /// <summary>
            /// (Int16) Type:System.Int16, Column:UnitsOnOrder, Relationship:None
            /// </summary>
            UnitsOnOrder = 7,
            /// <summary>
            /// (Int16) Type:System.Int16, Column:ReorderLevel, Relationship:None
            /// </summary>
            ReorderLevel = 8,
            /// <summary>
            /// (bool) Type:System.Boolean, Column:Discontinued, Relationship:None
            /// </summary>
            Discontinued = 9,
            /// <summary>
            /// (string) Type:System.String, Column:CategoryName, Relationship:None
            /// </summary>
            CategoryName = 10,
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

            public const string CategoryName = "CategoryName";

        }
        #endregion

    }
}
