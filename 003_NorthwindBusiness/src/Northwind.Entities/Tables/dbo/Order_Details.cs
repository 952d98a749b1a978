/*
 * Holds one row of the dbo table named Order Details, a product line of an order, keyed by the
 * pair OrderID and ProductID. The price is a decimal, the quantity a 16-bit short and the discount
 * a single-precision float. Each value sits in a private field behind a property that checks
 * nothing. The spaced table name appears only in the class attributes; the properties, ColumnNames
 * and FieldEnum use single-word names.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("Order Details", "Order Details")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class Order_Details : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private int _orderID;
        private int _productID;
        private decimal _unitPrice;
        private short _quantity;
        private float _discount;
        #endregion		

        #region Default Constructor
				
        public Order_Details()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        public Order_Details(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount)
        {
            this.OrderID = OrderID;
            this.ProductID = ProductID;
            this.UnitPrice = UnitPrice;
            this.Quantity = Quantity;
            this.Discount = Discount;
        }
        #endregion		

    	#region Public Properties

        /// <summary>
        /// OrderID and ProductID both carry Pk, so the key is the pair. One order can list many
        /// products, but each pair appears only once.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("OrderID", "OrderID")]
        public int OrderID
        {
            get { return this._orderID; }
            set { this._orderID = value; }
        }

        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("ProductID", "ProductID")]
        public int ProductID
        {
            get { return this._productID; }
            set { this._productID = value; }
        }

        /// <summary>
        /// A decimal keeps base-10 values exact, so a price such as 18.00 picks up no binary
        /// rounding error.
        /// </summary>
        [DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
        public decimal UnitPrice
        {
            get { return this._unitPrice; }
            set { this._unitPrice = value; }
        }

        /// <summary>
        /// A short limits the quantity to the range -32768 through 32767.
        /// </summary>
        [DataItemAttributeFieldName("Quantity", "Quantity")]
        public short Quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        /// <summary>
        /// A float carries about seven significant digits, so a stored 0.15 reads back as the
        /// nearest float rather than exactly 0.15.
        /// </summary>
        [DataItemAttributeFieldName("Discount", "Discount")]
        public float Discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string OrderID = "OrderID";
            public const string ProductID = "ProductID";
            public const string UnitPrice = "UnitPrice";
            public const string Quantity = "Quantity";
            public const string Discount = "Discount";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// Values run from OrderID = 0 to Discount = 4, in property order.
        /// </summary>
        public enum FieldEnum
        {
            OrderID,
            ProductID,
            UnitPrice,
            Quantity,
            Discount
        }
        #endregion
    }
}
