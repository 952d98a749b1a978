/*
 * Holds one result row of the dbo procedure CustOrdersOrders: an order number and its order,
 * required and shipped dates. The handler creates the object through its parameterless constructor
 * and copies each non-NULL reader column into the property whose field-name attribute names it.
 */
namespace Northwind.Entities.Procedures.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("CustOrdersOrders", "CustOrdersOrders")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Procedure)]
    [DataItemAttributeSchemaName("dbo")]
    public class CustOrdersOrders : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private int _orderID;
        private DateTime _orderDate;
        private DateTime _requiredDate;
        /// <summary>
        /// The reader skips NULL columns, so a row with no shipped date leaves this at
        /// default(DateTime), that is DateTime.MinValue.
        /// </summary>
        private DateTime _shippedDate;
        #endregion		

        #region Default Constructor
				
        public CustOrdersOrders()
        {
        }
        #endregion		

    	#region Public Properties

        [DataItemAttributeFieldName("OrderID", "OrderID")]
        public int OrderID
        {
            get { return this._orderID; }
            set { this._orderID = value; }
        }

        [DataItemAttributeFieldName("OrderDate", "OrderDate")]
        public DateTime OrderDate
        {
            get { return this._orderDate; }
            set { this._orderDate = value; }
        }

        [DataItemAttributeFieldName("RequiredDate", "RequiredDate")]
        public DateTime RequiredDate
        {
            get { return this._requiredDate; }
            set { this._requiredDate = value; }
        }

        [DataItemAttributeFieldName("ShippedDate", "ShippedDate")]
        public DateTime ShippedDate
        {
            get { return this._shippedDate; }
            set { this._shippedDate = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        /// <summary>
        /// Each constant equals its field name, so GetFieldName returns it unchanged when a handler
        /// names a column with it.
        /// </summary>
        public class ColumnNames
        {
            public const string OrderID = "OrderID";
            public const string OrderDate = "OrderDate";
            public const string RequiredDate = "RequiredDate";
            public const string ShippedDate = "ShippedDate";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// Members number 0 to 3 in the order of the properties.
        /// </summary>
        public enum FieldEnum
        {
            OrderID,
            OrderDate,
            RequiredDate,
            ShippedDate
        }
        #endregion
    }
}
