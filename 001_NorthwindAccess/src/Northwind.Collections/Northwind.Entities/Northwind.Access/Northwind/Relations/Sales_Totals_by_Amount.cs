/*
 * Carries one row with a sale amount, order ID, company name and shipped date as a serializable
 * object tagged "Sales Totals by Amount". The four-argument constructor sets each property through
 * its setter, while the empty one leaves SaleAmount 0, OrderID 0, CompanyName null and ShippedDate
 * at DateTime.MinValue. FieldEnum numbers the columns 0 to 3 in constructor order, and ColumnNames
 * repeats their names as constants.
 */
using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Sales_Totals_by_Amount object.
	/// </summary>
	[Serializable]
	[DataItemAttributeObjectName("Sales Totals by Amount","Sales Totals by Amount")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]
	public class Sales_Totals_by_Amount : IRelationsDataITem
	{
		#region Public Constructor

        /// <summary>
		/// Public Empty Constructor for Serialization
		/// </summary>
        public Sales_Totals_by_Amount()
        {
        }

		/// <summary>
        /// Public All Columns Constructor
		/// </summary>
        public Sales_Totals_by_Amount(decimal SaleAmount, int OrderID, string CompanyName, DateTime ShippedDate)
        {
            this.SaleAmount = SaleAmount;
            this.OrderID = OrderID;
            this.CompanyName = CompanyName;
            this.ShippedDate = ShippedDate;
			
        }
		#endregion
		#region Data Item Instance
		
        /// <summary>
        /// decimal keeps the amount in base ten, so a value such as 0.1 is stored exactly rather
        /// than approximated as it would be with double.
        /// </summary>
        decimal saleAmount;
		[DataItemAttributeFieldName("SaleAmount", "SaleAmount")]
		public decimal SaleAmount
        {
            get { return this.saleAmount; }
            set { this.saleAmount = value; }
        }
        
        int orderID;
		[DataItemAttributeFieldName("OrderID", "OrderID")]
		public int OrderID
        {
            get { return this.orderID; }
            set { this.orderID = value; }
        }
        
        string companyName;
		[DataItemAttributeFieldName("CompanyName", "CompanyName")]
		public string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }
        
        /// <summary>
        /// DateTime is a value type and cannot be null, so a row without a shipped date has to be
        /// held as some DateTime value; an unset instance reads DateTime.MinValue.
        /// </summary>
        DateTime shippedDate;
		[DataItemAttributeFieldName("ShippedDate", "ShippedDate")]
		public DateTime ShippedDate
        {
            get { return this.shippedDate; }
            set { this.shippedDate = value; }
        }
        
		#endregion

        /// <summary>
		/// Enumerate the Fields of Sales_Totals_by_Amount
		/// </summary>
        public enum FieldEnum
        {
			SaleAmount = 0,
			OrderID = 1,
			CompanyName = 2,
			ShippedDate = 3,
        }

		public class ColumnNames
		{

            public const string SaleAmount = "SaleAmount";
            public const string OrderID = "OrderID";
            public const string CompanyName = "CompanyName";
            public const string ShippedDate = "ShippedDate";
        }
    }
}
