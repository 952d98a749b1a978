/*
 * Holds one row of the "Order Details Extended" object: the Order_Details columns plus ProductName
 * and ExtendedPrice, each property carrying a column-name attribute. No property is marked Pk and
 * there are no relation accessors, so unlike Order_Details nothing here declares a key or loads
 * related rows. ColumnNames and FieldEnum list the seven columns as name strings and as ordinals
 * in declaration order.
 */
using System;

namespace Northwind.Entities.Relations
{
	[Serializable()]
	[DataItemAttributeObjectName("Order Details Extended", "Order Details Extended")]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Order_Details_Extended : IRelationsDataITem, IDataItem
	{
		#region Property and Variable Declarations
			private int orderID;
		[DataItemAttributeFieldName("OrderID", "OrderID")]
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
				[DataItemAttributeFieldName("ProductID", "ProductID")]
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
					/// <summary>
					/// Stays null after the parameterless constructor, and the seven-argument
					/// constructor stores a null name without complaint.
					/// </summary>
					private string productName;
			[DataItemAttributeFieldName("ProductName","ProductName")]
				public string ProductName
		{
			get
			{
				return this.productName;
			}
			set
			{
				productName = value;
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
					/// <summary>
					/// Stored exactly as assigned and never derived from UnitPrice, Quantity and
					/// Discount, so the values can disagree if they are set separately.
					/// </summary>
					private decimal extendedPrice;
				[DataItemAttributeFieldName("ExtendedPrice","ExtendedPrice")]
		public decimal ExtendedPrice
		{
			get
			{
				return this.extendedPrice;
			}
			set
			{
				extendedPrice = value;
			}
		}
					public Order_Details_Extended()
		{
		}
			
		/// <summary>
		/// ProductName comes after ProductID and ExtendedPrice comes last, so argument positions
		/// differ from the Order_Details constructor.
		/// </summary>
		public Order_Details_Extended(int OrderID, int ProductID, string ProductName, decimal UnitPrice, short Quantity, float Discount, decimal ExtendedPrice)
		{
			this.OrderID = OrderID;
			this.ProductID = ProductID;
			this.ProductName = ProductName;
			this.UnitPrice = UnitPrice;
			this.Quantity = Quantity;
			this.Discount = Discount;
			this.ExtendedPrice = ExtendedPrice;
		}
		#endregion
		
		
		#region ColumnNames class
		
		public class ColumnNames
		{
			public const string OrderID = "OrderID";
			public const string ProductID = "ProductID";
			public const string ProductName = "ProductName";
			public const string UnitPrice = "UnitPrice";
			public const string Quantity = "Quantity";
			public const string Discount = "Discount";
			public const string ExtendedPrice = "ExtendedPrice";
		}
		
		#endregion
		
		#region FieldEnum
		
		/// <summary>
		/// ProductName at 2 shifts UnitPrice to 3, Quantity to 4 and Discount to 5, so these
		/// ordinals do not match Order_Details.FieldEnum for the same column names.
		/// </summary>
		public enum FieldEnum : int
		{
			OrderID = 0,
			ProductID = 1,
			ProductName = 2,
			UnitPrice = 3,
			Quantity = 4,
			Discount = 5,
			ExtendedPrice = 6
		}
		
		#endregion
	}
}
