using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * CategoryName(get, set) Type:System.String, Column:CategoryName, Relationship:None
    /// </para>
    /// <para>
    /// * CategorySales(get, set) Type:System.Decimal, Column:CategorySales, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Category Sales for 1997", "Category Sales for 1997")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Category_Sales_for_1997 : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Category_Sales_for_1997()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Category_Sales_for_1997(string CategoryName, decimal CategorySales) 
        {
            this.CategoryName = CategoryName; 
            this.CategorySales = CategorySales; 
        }
        #endregion


        #region Public Properties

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


        #region 'CategorySales'
        private decimal _CategorySales;
        /// <summary>
        /// Type:System.Decimal, Column:CategorySales, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CategorySales", "CategorySales")]
        public decimal CategorySales
        {
            get { return _CategorySales; }
            set { _CategorySales = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:CategoryName, Relationship:None
            /// </summary>
            CategoryName = 0,
            /// <summary>
            /// (decimal) Type:System.Decimal, Column:CategorySales, Relationship:None
            /// </summary>
            CategorySales = 1,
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




            public const string CategoryName = "CategoryName";

            public const string CategorySales = "CategorySales";

        }
        #endregion

    }
}
