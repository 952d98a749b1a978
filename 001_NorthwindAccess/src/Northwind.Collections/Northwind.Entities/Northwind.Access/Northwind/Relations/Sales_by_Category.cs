/*
 * Holds one row with a category ID, category name, product name and product sales total as a
 * serializable object tagged "Sales by Category". A new instance from the empty constructor has
 * CategoryID 0, ProductSales 0 and both names null, while the four-argument constructor sets them
 * in that order. FieldEnum gives the columns the numbers 0 to 3 in the same order, and ColumnNames
 * gives each name as a constant matching its property attribute.
 */
using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Sales_by_Category object.
	/// </summary>
	[Serializable]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Sales by Category", "Sales by Category")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Sales_by_Category : IRelationsDataITem
	{
		#region Public Constructor

        /// <summary>
		/// Public Empty Constructor for Serialization
		/// </summary>
        public Sales_by_Category()
        {
        }

		/// <summary>
        /// Public All Columns Constructor
		/// </summary>
        public Sales_by_Category(int CategoryID, string CategoryName, string ProductName, decimal ProductSales)
        {
            // Assigning through the properties rather than the backing fields runs the same
            // setters other callers use, and `this.` is needed because each parameter has its
            // property's name.
            this.CategoryID = CategoryID;
            this.CategoryName = CategoryName;
            this.ProductName = ProductName;
            this.ProductSales = ProductSales;
			
        }
		#endregion
		#region Data Item Instance
		
        int categoryID;
		[DataItemAttributeFieldName("CategoryID", "CategoryID")]
		public int CategoryID
        {
            get { return this.categoryID; }
            set { this.categoryID = value; }
        }
        
        string categoryName;
		[DataItemAttributeFieldName("CategoryName", "CategoryName")]
		public string CategoryName
        {
            get { return this.categoryName; }
            set { this.categoryName = value; }
        }
        
        string productName;
		[DataItemAttributeFieldName("ProductName", "ProductName")]
		public string ProductName
        {
            get { return this.productName; }
            set { this.productName = value; }
        }
        
        decimal productSales;
		[DataItemAttributeFieldName("ProductSales", "ProductSales")]
		public decimal ProductSales
        {
            get { return this.productSales; }
            set { this.productSales = value; }
        }
        
		#endregion

        /// <summary>
		/// Enumerate the Fields of Sales_by_Category
		/// </summary>
        public enum FieldEnum
        {
			/// <summary>
			/// The numbers match constructor-parameter positions; for example, ProductName is the
			/// third argument and has the value 2.
			/// </summary>
			CategoryID = 0,
			CategoryName = 1,
			ProductName = 2,
			ProductSales = 3,
        }

		public class ColumnNames
		{

            public const string CategoryID = "CategoryID";
            public const string CategoryName = "CategoryName";
            public const string ProductName = "ProductName";
            public const string ProductSales = "ProductSales";
        }
    }
}
