/*
 * Holds one row of the "Order Details" object as five plain fields whose properties carry
 * column-name attributes, with OrderID and ProductID both marked Pk so that a row is keyed by the
 * pair. Two read-only relation properties ask the business-layer Order_Details class for rows that
 * share one of those key values, and each read builds a new business object. ColumnNames and
 * FieldEnum give the same five columns as string constants and as ordinals in declaration order.
 */
using System;
using System.Collections.Generic;

namespace Northwind.Entities.Relations
{
	[Serializable()]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Order Details", "Order Details")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Order_Details : IRelationsDataITem, IDataItem
	{
		#region Property and Variable Declarations
			private int orderID;
/// <summary>
/// OrderID alone does not identify a row here; it forms the key together with ProductID.
/// </summary>
[DataItemAttributeFieldName("OrderID","OrderID")]
	[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public int OrderID
		{
			get
			{
				return this.orderID;
			}
			set
			{
				orderID = value;
			}
		}
					private int productID;
	[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
[DataItemAttributeFieldName("ProductID","ProductID")]
		public int ProductID
		{
			get
			{
				return this.productID;
			}
			set
			{
				productID = value;
			}
		}
					private decimal unitPrice;
[DataItemAttributeFieldName("UnitPrice","UnitPrice")]
		public decimal UnitPrice
		{
			get
			{
				return this.unitPrice;
			}
			set
			{
				unitPrice = value;
			}
		}
					private short quantity;
[DataItemAttributeFieldName("Quantity","Quantity")]
		public short Quantity
		{
			get
			{
				return this.quantity;
			}
			set
			{
				quantity = value;
			}
		}
					private float discount;
[DataItemAttributeFieldName("Discount","Discount")]
		public float Discount
		{
			get
			{
				return this.discount;
			}
			set
			{
				discount = value;
			}
		}
					public Order_Details()
		{
		}
			
		/// <summary>
		/// Assigns through the properties in field order and checks nothing, so a zero OrderID or a
		/// negative Quantity is kept as given.
		/// </summary>
		public Order_Details(int OrderID, int ProductID, decimal UnitPrice, short Quantity, float Discount)
		{
			this.OrderID = OrderID;
			this.ProductID = ProductID;
			this.UnitPrice = UnitPrice;
			this.Quantity = Quantity;
			this.Discount = Discount;
		}
		#endregion
		
		#region Relations Accessor Properties

				/// <summary>
				/// Marked Exclude, unlike the column properties, and has no setter.
				/// </summary>
				[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		public System.Collections.Generic.List<Order_Details> ListOf_Order_Details_OrderID
		{
			get
			{
				Northwind.Business.Relations.Order_Details tmpBusiness = new Northwind.Business.Relations.Order_Details();
				// The filter reads OrderID at the moment of the get, and nothing is cached between
				// reads. For example, an OrderID of 10248 requests every row whose OrderID equals
				// 10248.
				tmpBusiness.WhereParameter.Add(Northwind.Business.Relations.Order_Details.ColumnEnum.OrderID, sqlEnum.OperandEnum.Equal, this.OrderID);
				return tmpBusiness.Items();
			}
		}
		
		
		
		/// <summary>
		/// Follows the same pattern keyed on ProductID, so changing ProductID before a read changes
		/// which rows come back.
		/// </summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		
		public System.Collections.Generic.List<Order_Details> ListOf_Order_Details_ProductID
		{
			get
			{
				Northwind.Business.Relations.Order_Details tmpBusiness = new Northwind.Business.Relations.Order_Details();
				tmpBusiness.WhereParameter.Add(Northwind.Business.Relations.Order_Details.ColumnEnum.ProductID, sqlEnum.OperandEnum.Equal, this.ProductID);
				return tmpBusiness.Items();
			}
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
		
		#region FieldEnum
		
		/// <summary>
		/// Ordinals follow declaration order, so Discount is 4, the fifth column, matching the
		/// order of the ColumnNames constants.
		/// </summary>
		public enum FieldEnum : int
		{
			OrderID = 0,
			ProductID = 1,
			UnitPrice = 2,
			Quantity = 3,
			Discount = 4
		}
		
		#endregion
	}
}
