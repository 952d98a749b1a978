#pragma warning disable 1591                                                                                              
namespace Northwind.Entities.Relations {                                                                                                                                           
	/// <summary>                                                                                                           
	/// Relation object that maps the 'EmployeeTerritories' table.                                                                    
	/// </summary>                                                                                                          
	[System.Serializable]                                                                                                    
	[DataItemAttributeObjectName("EmployeeTerritories", "EmployeeTerritories")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]

	public class EmployeeTerritories : IRelationsDataITem, IDataItem {                                                                                                   
	
	#region Constructors                                                                                                                                                      
		/// <summary>
		/// Both keys start at their defaults: EmployeeID is 0 and TerritoryID is null.
		/// </summary>
		public EmployeeTerritories()                                                                                                                   
		{                                                                                          
		}
		/// <summary>
		/// EmployeeID is not a parameter here. For example, after calling this constructor with
		/// "T1", the key pair reads (0, "T1") until EmployeeID is set.
		/// </summary>
		public EmployeeTerritories( string TerritoryID )                                                                                                                 
		{                                                                                                                    
			this.TerritoryID = TerritoryID;
		}
	#endregion  //Constructors
	
	#region Properties                                                                                          
#region EmployeeID
		/// <summary>
		/// This property is marked Pk together with TerritoryID, so the key is the combination of
		/// both values, not either one alone.
		/// </summary>
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		[DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
		public long EmployeeID
		{
		get
		{
			return _EmployeeID;
		}
		set
		{
			_EmployeeID = value;
		}
		}
#endregion          
#region TerritoryID
		/// <summary>
		/// TerritoryID is a string key, so its values compare as text, and the setter accepts null.
		/// </summary>
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		[DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
		public string TerritoryID
		{
		get
		{
			return _TerritoryID;
		}
		set
		{
			_TerritoryID = value;
		}
		}
#endregion          
	
	#region Field-name mapping                                                                                  
		public class ColumnNames 
		{
		
			public const string EmployeeID = "EmployeeID";
			public const string TerritoryID = "TerritoryID";
							
			public ColumnNames()
			{
			}
	
		}
		/// <summary>
		/// EmployeeID is 0 and TerritoryID is 1, following the property order.
		/// </summary>
		public enum FieldEnum 
		{
		
			EmployeeID,
			TerritoryID,
				
		}
	#endregion  //Column Mappings
	
	#region // Instance variables
		/// <summary>
		/// Because the field is a long, it cannot be null, and an unset instance reports 0 rather
		/// than an absent value.
		/// </summary>
		private long _EmployeeID;        
		private string _TerritoryID;     
	#endregion  //Instance variables         
	
	#endregion      //Properties                                                                                     
}                                                             

}                                                   
#pragma warning restore 1591  
