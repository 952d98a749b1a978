using System;

namespace Northwind.Entities.Tables
{
	#region CustomerCustomerDemo

	/// <summary>
	/// This object represents the properties and methods of a Customer_x_Demo.
	/// </summary>
	[Serializable]	
	[DataItemAttributeObjectName("CustomerCustomerDemo", "CustomerCustomerDemo")]	
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectType( DataItemAttributeObjectType.ObjectTypeEnum.Table )]
	public class CustomerCustomerDemo : IDataItem
	{
		#region Input/Output Column Names
		/// <summary>
		/// Names of the database Columns.
		/// </summary>
		public class ColumnNames
		{
			public const string CustomerID = "CustomerID";	
			public const string CustomerTypeID = "CustomerTypeID";	
			
		}
		#endregion
		
		#region Table/Pk/Index Enums
		/// <summary>
		/// Enums for each Column in the Customer_x_Demo table.
		/// </summary>
		public enum FieldEnum
		{
			CustomerID,
			CustomerTypeID,
			
		}
		#endregion

		#region DataItem Members
		#region Internal/Private Data Members	
		private string _CustomerID = null;
			
		private string _CustomerTypeID = null;
			
			
		#endregion
	
		#region Constructors
		public CustomerCustomerDemo()
		{
		} // cstor

		public CustomerCustomerDemo( System.String CustomerID,System.String CustomerTypeID )
		{
			// DataItem internal data Columns
			this.CustomerID = CustomerID;
			this.CustomerTypeID = CustomerTypeID;
		} // cstor
		#endregion

		#region Fields / Columns
		[DataItemAttributeFieldName( "CustomerID", "CustomerID" )]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public System.String CustomerID
		{
			get { return _CustomerID; }
			set { _CustomerID = value; }
		}
		
		[DataItemAttributeFieldName( "CustomerTypeID", "CustomerTypeID" )]
		[Property( PropertyAttribute.PropertyAttributeEnum.Pk )]
		public System.String CustomerTypeID
		{
			get { return _CustomerTypeID; }
			set { _CustomerTypeID = value; }
		}
		
		
		
		#endregion

		#endregion // DataItem Members

	} // CustomerCustomerDemo

	#endregion
	
} // Entities.Tables
