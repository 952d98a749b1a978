/*
 * Holds one row of the "Order Subtotals" object as an OrderID and a decimal Subtotal, with
 * column-name attributes, ColumnNames string constants and FieldEnum ordinals 0 and 1.
 */
using System;

namespace Northwind.Entities.Relations
{
	[Serializable()]
	[DataItemAttributeObjectName("Order Subtotals", "Order Subtotals")]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Order_Subtotals : IRelationsDataITem, IDataItem
	{
		#region Property and Variable Declarations
			private int orderID;
	[DataItemAttributeFieldName("OrderID","OrderID")]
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
					/// <summary>
					/// Stored as assigned; nothing here sums order lines to produce it, and no
					/// property in this class is marked Pk.
					/// </summary>
					private decimal subtotal;
[DataItemAttributeFieldName("Subtotal","Subtotal")]
		public decimal Subtotal
		{
			get
			{
				return this.subtotal;
			}
			set
			{
				subtotal = value;
			}
		}
					public Order_Subtotals()
		{
		}
			
		/// <summary>
		/// Sets both fields through their properties without checking either value.
		/// </summary>
		public Order_Subtotals(int OrderID, decimal Subtotal)
		{
			this.OrderID = OrderID;
			this.Subtotal = Subtotal;
		}
		#endregion
		
		
		#region ColumnNames class
		
		public class ColumnNames
		{
			public const string OrderID = "OrderID";
			public const string Subtotal = "Subtotal";
		}
		
		#endregion
		
		#region FieldEnum
		
		public enum FieldEnum : int
		{
			OrderID = 0,
			Subtotal = 1
		}
		
		#endregion
	}
}
