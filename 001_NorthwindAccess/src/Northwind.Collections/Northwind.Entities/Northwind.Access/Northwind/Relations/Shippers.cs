using System;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Shippers object.
	/// </summary>
	[Serializable]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("Shippers","Shippers")]
	public class Shippers : IRelationsDataITem
	{
		#region Public Constructor
        
        
        /// <summary>
		/// Represents a Shippers object.
		/// </summary>
		public Shippers()
        {
        }
        
        /// <summary>
		/// Represents a Shippers object.
		/// </summary>
		public Shippers (int ShipperID, string CompanyName, string Phone)
        {
            this.ShipperID = ShipperID;
            this.CompanyName = CompanyName;
            this.Phone = Phone;
        }
		#endregion
		#region Data Item Instance
		/// <summary>
		/// Represents the property for ShipperID.
		/// </summary>
		int shipperID;
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		[DataItemAttributeFieldName("ShipperID", "ShipperID")]
		public int ShipperID
        {
            get { return this.shipperID; }
            set { this.shipperID = value; }
        }
		
		/// <summary>
		/// Represents the property for CompanyName.
		/// </summary>
		string companyName;
		[DataItemAttributeFieldName("CompanyName", "CompanyName")]
		public string CompanyName
        {
            get { return this.companyName; }
            set { this.companyName = value; }
        }
		
		/// <summary>
		/// Represents the property for Phone.
		/// </summary>
		string phone;
		[DataItemAttributeFieldName("Phone", "Phone")]
		public string Phone
        {
            get { return this.phone; }
            set { this.phone = value; }
        }
		#endregion
	
		/// <summary>
		/// Enumerate the Fields of Shippers
		/// </summary>
        public enum FieldEnum
        {
			ShipperID = 0,
			CompanyName = 1,
			Phone = 2,
        }
        
		public class ColumnNames
		{
            
            public const string ShipperID = "ShipperID";
            public const string CompanyName = "CompanyName";
            public const string Phone = "Phone";
        }
    }
}
