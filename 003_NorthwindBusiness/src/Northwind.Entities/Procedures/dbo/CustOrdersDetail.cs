/*
 * Holds one result row of the dbo procedure CustOrdersDetail: a product's name, unit price,
 * quantity, discount and extended price. Rows are read by reflection: each reader column whose
 * name matches a field-name attribute, ignoring case, is converted to the property's type and set.
 * Columns with no matching attribute are ignored.
 */
namespace Northwind.Entities.Procedures.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("CustOrdersDetail", "CustOrdersDetail")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Procedure)]
    [DataItemAttributeSchemaName("dbo")]
    public class CustOrdersDetail : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private string _productName;
        private decimal _unitPrice;
        private short _quantity;
        private int _discount;
        private decimal _extendedPrice;
        #endregion		

        #region Default Constructor
				
        /// <summary>
        /// Kept because the reader creates each row object through a constructor without arguments.
        /// </summary>
        public CustOrdersDetail()
        {
        }
        #endregion		

    	#region Public Properties

        [DataItemAttributeFieldName("ProductName", "ProductName")]
        public string ProductName
        {
            get { return this._productName; }
            set { this._productName = value; }
        }

        [DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
        public decimal UnitPrice
        {
            get { return this._unitPrice; }
            set { this._unitPrice = value; }
        }

        /// <summary>
        /// Quantity is a short, so a reader value of another numeric type passes through
        /// Convert.ChangeType into Int16, which throws if the value exceeds 32767.
        /// </summary>
        [DataItemAttributeFieldName("Quantity", "Quantity")]
        public short Quantity
        {
            get { return this._quantity; }
            set { this._quantity = value; }
        }

        [DataItemAttributeFieldName("Discount", "Discount")]
        public int Discount
        {
            get { return this._discount; }
            set { this._discount = value; }
        }

        /// <summary>
        /// The value is taken as the reader returns it; this class does not compute it from price,
        /// quantity and discount.
        /// </summary>
        [DataItemAttributeFieldName("ExtendedPrice", "ExtendedPrice")]
        public decimal ExtendedPrice
        {
            get { return this._extendedPrice; }
            set { this._extendedPrice = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string ProductName = "ProductName";
            public const string UnitPrice = "UnitPrice";
            public const string Quantity = "Quantity";
            public const string Discount = "Discount";
            public const string ExtendedPrice = "ExtendedPrice";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// Members number from 0 in the same order as the properties and the ColumnNames constants.
        /// </summary>
        public enum FieldEnum
        {
            ProductName,
            UnitPrice,
            Quantity,
            Discount,
            ExtendedPrice
        }
        #endregion
    }
}
