#pragma warning disable 1591                                                                                              
namespace Northwind.Entities.Relations {                                                                                                                                           
	/// <summary>                                                                                                           
	/// Relation object that maps the 'EmployeeTerritories' table.                                                                    
	/// </summary>                                                                                                          
	[System.Serializable]                                                                                                    
	[DataItemAttribute.ObjectName("EmployeeTerritories", "EmployeeTerritories")]
	[DataItemAttribute.ObjectType(DataItemAttribute.ObjectType.ObjectTypeEnum.Table)]
	[DataItemAttribute.SchemaName("")]

	public class EmployeeTerritories : IRelationsDataITem, IDataItem {                                                                                                   
	
	#region Constructors                                                                                                                                                      
		public EmployeeTerritories()                                                                                                                   
		{                                                                                          
		}
		public EmployeeTerritories( string TerritoryID )                                                                                                                 
		{                                                                                                                    
			this.TerritoryID = TerritoryID;
		}
	#endregion  //Constructors
	
	#region Properties                                                                                          
#region EmployeeID
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		[DataItemAttribute.FieldName("EmployeeID", "EmployeeID")]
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
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		[DataItemAttribute.FieldName("TerritoryID", "TerritoryID")]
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
		public enum FieldEnum 
		{
		
			EmployeeID,
			TerritoryID,
				
		}
	#endregion  //Column Mappings
	
	#region // Instance variables
		private long _EmployeeID;        
		private string _TerritoryID;     
	#endregion  //Instance variables         
	
	#endregion      //Properties                                                                                     
}                                                             

}                                                   
#pragma warning restore 1591  
