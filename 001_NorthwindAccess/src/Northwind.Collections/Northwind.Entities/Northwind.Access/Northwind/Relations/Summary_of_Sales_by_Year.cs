/*
 * Carries one row with a shipped date, order ID and subtotal as a serializable object tagged
 * "Summary of Sales by Year". The three-argument constructor sets each property through its
 * setter, while the empty constructor leaves ShippedDate at DateTime.MinValue and the two numbers
 * at 0. FieldEnum numbers the columns 0 to 2 in constructor order, and ColumnNames offers the same
 * names as constants.
 */
using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Summary_of_Sales_by_Year object.
	/// </summary>
	[Serializable]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Summary of Sales by Year","Summary of Sales by Year")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Summary_of_Sales_by_Year : IRelationsDataITem
	{
		#region Public Constructor

        /// <summary>
		/// Public Empty Constructor for Serialization
		/// </summary>
        public Summary_of_Sales_by_Year()
        {
        }

		/// <summary>
        /// Public All Columns Constructor
		/// </summary>
        public Summary_of_Sales_by_Year(DateTime ShippedDate, int OrderID, decimal Subtotal)
        {
            this.ShippedDate = ShippedDate;
            this.OrderID = OrderID;
            this.Subtotal = Subtotal;
			
        }
		#endregion
		#region Data Item Instance
		
        /// <summary>
        /// As a non-nullable DateTime this field always holds a date; there is no separate empty
        /// state.
        /// </summary>
        DateTime shippedDate;
		[DataItemAttributeFieldName("ShippedDate", "ShippedDate")]
		public DateTime ShippedDate
        {
            get { return this.shippedDate; }
            set { this.shippedDate = value; }
        }
        
        int orderID;
		[DataItemAttributeFieldName("OrderID", "OrderID")]
		public int OrderID
        {
            get { return this.orderID; }
            set { this.orderID = value; }
        }
        
        /// <summary>
        /// decimal keeps the subtotal exact in base ten, so sums of values like 0.25 do not drift
        /// as they would in binary floating point.
        /// </summary>
        decimal subtotal;
		[DataItemAttributeFieldName("Subtotal", "Subtotal")]
		public decimal Subtotal
        {
            get { return this.subtotal; }
            set { this.subtotal = value; }
        }
        
		#endregion
	
		/// <summary>
		/// Enumerate the Fields of Summary_of_Sales_by_Year
		/// </summary>
        public enum FieldEnum
        {
			ShippedDate = 0,
			OrderID = 1,
			Subtotal = 2,
        }

		public class ColumnNames
		{

            public const string ShippedDate = "ShippedDate";
            public const string OrderID = "OrderID";
            public const string Subtotal = "Subtotal";
        }
    }
}
