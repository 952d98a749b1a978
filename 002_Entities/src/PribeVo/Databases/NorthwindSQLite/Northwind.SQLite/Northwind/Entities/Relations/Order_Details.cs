/*
 * Represents one row of the Order Details table. The table name contains a space, which a C#
 * identifier cannot, so the class uses an underscore while the attribute keeps the exact name.
 * OrderID and ProductID are both marked Pk, forming a two-part key, while UnitPrice, Quantity and
 * Discount hold the remaining values. The three-argument constructor sets only those three values,
 * leaving both keys at 0 until they are assigned. ColumnNames and FieldEnum list the five columns
 * in declaration order.
 */
#pragma warning disable 1591                                                                                              
namespace Northwind.Entities.Relations {                                                                                                                                           
	/// <summary>                                                                                                           
	/// Relation object that maps the 'Order Details' table.                                                                    
	/// </summary>                                                                                                          
	[System.Serializable]                                                                                                    
	[DataItemAttributeObjectName("Order Details", "Order Details")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]

	public class Order_Details : IRelationsDataITem, IDataItem {                                                                                                   
	
	#region Constructors                                                                                                                                                      
		/// <summary>
		/// All five values start at 0, including both keys.
		/// </summary>
		public Order_Details()                                                                                                                   
		{                                                                                          
		}
		/// <summary>
		/// For example, calling this with 18f, 10 and 0.05f gives UnitPrice 18, Quantity 10 and
		/// Discount near 0.05, while OrderID and ProductID both stay 0. Both keys must therefore be
		/// set before the pair identifies a row.
		/// </summary>
		public Order_Details( float UnitPrice ,long Quantity ,float Discount )                                                                                                                 
		{                                                                                                                    
			this.UnitPrice = UnitPrice;
			this.Quantity = Quantity;
			this.Discount = Discount;
		}
	#endregion  //Constructors
	
	#region Properties                                                                                          
#region OrderID
		/// <summary>
		/// This is one half of the composite key; ProductID is the other.
		/// </summary>
		[DataItemAttributeFieldName("OrderID", "OrderID")]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public long OrderID
		{
		get
		{
			return _OrderID;
		}
		set
		{
			_OrderID = value;
		}
		}
#endregion          
#region ProductID
		[DataItemAttributeFieldName("ProductID", "ProductID")]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public long ProductID
		{
		get
		{
			return _ProductID;
		}
		set
		{
			_ProductID = value;
		}
		}
#endregion          
#region UnitPrice
		/// <summary>
		/// float is a binary floating-point type, so a value such as 0.1 is stored only
		/// approximately, and any arithmetic on UnitPrice carries that rounding.
		/// </summary>
		[DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
		public float UnitPrice
		{
		get
		{
			return _UnitPrice;
		}
		set
		{
			_UnitPrice = value;
		}
		}
#endregion          
#region Quantity
		/// <summary>
		/// Quantity is a long with no range check, so zero or negative values are stored as given.
		/// </summary>
		[DataItemAttributeFieldName("Quantity", "Quantity")]
		public long Quantity
		{
		get
		{
			return _Quantity;
		}
		set
		{
			_Quantity = value;
		}
		}
#endregion          
#region Discount
		/// <summary>
		/// Discount is a float with the same approximate storage as UnitPrice, and nothing in this
		/// class combines it with UnitPrice or Quantity.
		/// </summary>
		[DataItemAttributeFieldName("Discount", "Discount")]
		public float Discount
		{
		get
		{
			return _Discount;
		}
		set
		{
			_Discount = value;
		}
		}
#endregion          
	
	#region Field-name mapping                                                                                  
		public class ColumnNames 
		{
		
			public const string OrderID = "OrderID";
			public const string ProductID = "ProductID";
			public const string UnitPrice = "UnitPrice";
			public const string Quantity = "Quantity";
			public const string Discount = "Discount";
							
			public ColumnNames()
			{
			}
	
		}
		/// <summary>
		/// Ordinals follow property order, from OrderID at 0 to Discount at 4.
		/// </summary>
		public enum FieldEnum 
		{
		
			OrderID,
			ProductID,
			UnitPrice,
			Quantity,
			Discount,
				
		}
	#endregion  //Column Mappings
	
	#region // Instance variables
		/// <summary>
		/// Every field is numeric and defaults to 0, so an Order_Details created with no arguments
		/// holds zeros rather than nulls.
		/// </summary>
		private long _OrderID;        
		private long _ProductID;        
		private float _UnitPrice;        
		private long _Quantity;        
		private float _Discount;     
	#endregion  //Instance variables         
	
	#endregion      //Properties                                                                                     
}                                                            

}                                                       
#pragma warning restore 1591  
