/*
 * Carries one row of four string columns (customer ID, company name, city and country) as a
 * serializable object tagged with the object name "Quarterly Orders". Every column is a string, so
 * an instance from the empty constructor has all four properties null until they are set.
 * FieldEnum numbers the columns 0 to 3 in the same order as the four-argument constructor, and
 * ColumnNames gives the attribute names as constants.
 */
using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Quarterly_Orders object.
	/// </summary>
	[Serializable]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Quarterly Orders", "Quarterly Orders")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Quarterly_Orders : IRelationsDataITem
	{
		#region Public Constructor

        /// <summary>
		/// Public Empty Constructor for Serialization
		/// </summary>
        public Quarterly_Orders()
        {
        }

		/// <summary>
        /// Public All Columns Constructor
		/// </summary>
        public Quarterly_Orders(string CustomerID, string CompanyName, string City, string Country)
        {
            // Every property is a plain string, so the constructor passes null or empty values
            // through unchanged; no column is checked or trimmed.
            this.CustomerID = CustomerID;
            this.CompanyName = CompanyName;
            this.City = City;
            this.Country = Country;
			
        }
		#endregion
		#region Data Item Instance
		
        string customerID;
		[DataItemAttributeFieldName("CustomerID", "CustomerID")]
		public string CustomerID
        {
            get { return this.customerID; }
            set { this.customerID = value; }
        }
        
        string companyName;
		[DataItemAttributeFieldName("CompanyName", "CompanyName")]
		public string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }
        
        string city;
		[DataItemAttributeFieldName("City", "City")]
		public string City
        {
            get { return this.city; }
            set { this.city = value; }
        }
        
        string country;
		[DataItemAttributeFieldName("Country", "Country")]
		public string Country
        {
            get { return this.country; }
            set { this.country = value; }
        }
        
		#endregion		
	
		/// <summary>
		/// Enumerate the Fields of Quarterly_Orders
		/// </summary>
        public enum FieldEnum
        {
			CustomerID = 0,
			CompanyName = 1,
			City = 2,
			Country = 3,
        }

		/// <summary>
		/// Each constant equals the string in its property's DataItemAttributeFieldName, but they
		/// are separate literals, so renaming a column means editing both.
		/// </summary>
		public class ColumnNames
		{

            public const string CustomerID = "CustomerID";
            public const string CompanyName = "CompanyName";
            public const string City = "City";
            public const string Country = "Country";
        }
    }
}
