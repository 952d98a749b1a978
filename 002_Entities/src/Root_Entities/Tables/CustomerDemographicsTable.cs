using System;

namespace Northwind.Entities.Tables
{
	#region CustomerDemographics

	/// <summary>
	/// This object represents the properties and methods of a Customer_Demographic.
	/// </summary>
	[Serializable]	
	[DataItemAttributeObjectName("CustomerDemographics", "CustomerDemographics")]	
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType( DataItemAttributeObjectType.ObjectTypeEnum.Table )]
	public class CustomerDemographics : IDataItem
	{
		#region Input/Output Column Names
		/// <summary>
		/// Names of the database Columns.
		/// </summary>
		public class ColumnNames
		{
			public const string CustomerTypeID = "CustomerTypeID";	
			public const string CustomerDesc = "CustomerDesc";	
			
		}
		#endregion
		
		#region Table/Pk/Index Enums
		/// <summary>
		/// Enums for each Column in the Customer_Demographic table.
		/// </summary>
		public enum FieldEnum
		{
			CustomerTypeID,
			CustomerDesc,
			
		}
		#endregion

		#region DataItem Members
		#region Internal/Private Data Members	
		private string _CustomerTypeID = null;
			
		private string _CustomerDesc = null;
			
			
		#endregion
	
		#region Constructors
		public CustomerDemographics()
		{
		} // cstor

		public CustomerDemographics( System.String CustomerTypeID,System.String CustomerDesc )
		{
			// DataItem internal data Columns
			this.CustomerTypeID = CustomerTypeID;
			this.CustomerDesc = CustomerDesc;
		} // cstor
		#endregion

		#region Fields / Columns
		[DataItemAttributeFieldName( "CustomerTypeID", "CustomerTypeID" )]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public System.String CustomerTypeID
		{
			get { return _CustomerTypeID; }
			set { _CustomerTypeID = value; }
		}
		
		[DataItemAttributeFieldName( "CustomerDesc", "CustomerDesc" )]
		public System.String CustomerDesc
		{
			get { return _CustomerDesc; }
			set { _CustomerDesc = value; }
		}
		
		
		
		#endregion

		#endregion // DataItem Members

	} // CustomerDemographics

	#endregion
	
} // Entities.Tables
