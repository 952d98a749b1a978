/*
 * Holds one row with five columns (category name, product name, quantity per unit, units in stock
 * and a discontinued flag) as a serializable object whose class and properties carry naming
 * attributes with the text "Products by Category" and each column's name. The empty constructor
 * leaves the strings null, UnitsInStock at 0 and Discontinued false, while the five-argument
 * constructor fills every property through its setter. FieldEnum numbers the columns 0 to 4 in
 * constructor-parameter order, and ColumnNames repeats the same names as constants for callers
 * that want a string instead of a literal.
 */
using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Products_by_Category object.
	/// </summary>
	[Serializable]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Products by Category", "Products by Category")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Products_by_Category : IRelationsDataITem
	{
		#region Public Constructor

        /// <summary>
		/// Public Empty Constructor for Serialization
		/// </summary>
        public Products_by_Category()
        {
        }

		/// <summary>
        /// Public All Columns Constructor
		/// </summary>
        public Products_by_Category(string CategoryName, string ProductName, string QuantityPerUnit, short UnitsInStock, bool Discontinued)
        {
            // The parameters share the property names, so `this.` is what makes each line assign
            // the property; without it the parameter would be assigned to itself and the property
            // left at its default.
            this.CategoryName = CategoryName;
            this.ProductName = ProductName;
            this.QuantityPerUnit = QuantityPerUnit;
            this.UnitsInStock = UnitsInStock;
            this.Discontinued = Discontinued;
			
        }
		#endregion
		#region Data Item Instance
		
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
        
        string quantityPerUnit;
		[DataItemAttributeFieldName("QuantityPerUnit", "QuantityPerUnit")]
		public string QuantityPerUnit
        {
            get { return this.quantityPerUnit; }
            set { this.quantityPerUnit = value; }
        }
        
        /// <summary>
        /// A short holds -32768 to 32767, so a stock count outside that range cannot be stored
        /// here.
        /// </summary>
        short unitsInStock;
		[DataItemAttributeFieldName("UnitsInStock", "UnitsInStock")]
		public short UnitsInStock
        {
            get { return this.unitsInStock; }
            set { this.unitsInStock = value; }
        }
        
        bool discontinued;
		[DataItemAttributeFieldName("Discontinued", "Discontinued")]
		public bool Discontinued
        {
            get { return this.discontinued; }
            set { this.discontinued = value; }
        }
        
		#endregion		
	
		/// <summary>
		/// Enumerate the Fields of Products_by_Category
		/// </summary>
        public enum FieldEnum
        {
			CategoryName = 0,
			ProductName = 1,
			QuantityPerUnit = 2,
			UnitsInStock = 3,
			Discontinued = 4,
        }

		public class ColumnNames
		{

            public const string CategoryName = "CategoryName";
            public const string ProductName = "ProductName";
            public const string QuantityPerUnit = "QuantityPerUnit";
            public const string UnitsInStock = "UnitsInStock";
            public const string Discontinued = "Discontinued";
        }
    }
}
