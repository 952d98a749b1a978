#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'CustomerCustomerDemo' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"CustomerCustomerDemo", @"CustomerCustomerDemo")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class CustomerCustomerDemo : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_CustomerID;
		private string																m_CustomerTypeID;

		#endregion

		#region CONSTRUCTORS
		public CustomerCustomerDemo()
		{
		}
		public CustomerCustomerDemo(string CustomerID, string CustomerTypeID)
		{
			this.CustomerID														= CustomerID;
			this.CustomerTypeID													= CustomerTypeID;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CustomerID", "CustomerID")]
		public string CustomerID
		{ 
			get { return m_CustomerID; }
			set { m_CustomerID = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
		public string CustomerTypeID
		{ 
			get { return m_CustomerTypeID; }
			set { m_CustomerTypeID = value; }			
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'CustomerID' field.
			///</remarks>
			public const string CustomerID										= "CustomerID";
			
			///<remarks>
			/// Refers to 'CustomerTypeID' field.
			///</remarks>
			public const string CustomerTypeID									= "CustomerTypeID";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CustomerID,
			CustomerTypeID,
		}
		#endregion
	}
}
