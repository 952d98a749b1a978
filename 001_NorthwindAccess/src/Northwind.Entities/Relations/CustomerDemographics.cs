#region USING DIRECTIVES

using System;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'CustomerDemographics' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"CustomerDemographics", @"CustomerDemographics")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class CustomerDemographics : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private string																m_CustomerTypeID;
		private string																m_CustomerDesc;

		#endregion

		#region CONSTRUCTORS
		public CustomerDemographics()
		{
		}
		public CustomerDemographics(string CustomerTypeID, string CustomerDesc)
		{
			this.CustomerTypeID													= CustomerTypeID;
			this.CustomerDesc													= CustomerDesc;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
		public string CustomerTypeID
		{ 
			get { return m_CustomerTypeID; }
			set { m_CustomerTypeID = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CustomerDesc", "CustomerDesc")]
		public string CustomerDesc
		{ 
			get { return m_CustomerDesc; }
			set { m_CustomerDesc = value; }			
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'CustomerTypeID' field.
			///</remarks>
			public const string CustomerTypeID									= "CustomerTypeID";
			
			///<remarks>
			/// Refers to 'CustomerDesc' field.
			///</remarks>
			public const string CustomerDesc									= "CustomerDesc";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CustomerTypeID,
			CustomerDesc,
		}
		#endregion
	}
}
