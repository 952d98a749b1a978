/*
 * Holds a region row, made of an integer RegionID marked with the Pk property attribute and a
 * RegionDescription, and offers a way to fetch the territories that share its RegionID. The list
 * property is marked Exclude and builds its filter from the current RegionID each time it is read,
 * so RegionID should be set before it is used. FieldEnum and ColumnNames name the two columns in
 * constructor order.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
namespace Northwind.Entities.Relations
{
	/// <summary>
	/// Represents the Region object.
	/// </summary>
	[Serializable]
	[DataItemAttributeObjectName("Region","Region")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]
	public class Region : IRelationsDataITem
	{
		#region Public Constructor
        
        
        /// <summary>
		/// Represents a Region object.
		/// </summary>
		public Region()
        {
        }
        
        /// <summary>
		/// Represents a Region object.
		/// </summary>
		public Region (int RegionID, string RegionDescription)
        {
            this.RegionID = RegionID;
            this.RegionDescription = RegionDescription;
        }
		#endregion
		#region Data Item Instance
		/// <summary>
		/// Represents the property for RegionID.
		/// </summary>
		int regionID;
		/// <summary>
		/// The empty constructor leaves this at 0, which is then the value the territory filter
		/// below would use.
		/// </summary>
		[DataItemAttributeFieldName("RegionID", "RegionID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public int RegionID
        {
            get { return this.regionID; }
            set { this.regionID = value; }
        }
		
		/// <summary>
		/// Represents the property for RegionDescription.
		/// </summary>
		string regionDescription;
		[DataItemAttributeFieldName("RegionDescription", "RegionDescription")]
		public string RegionDescription
        {
            get { return this.regionDescription; }
            set { this.regionDescription = value; }
        }
		
		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		public List<Territories> ListOf_Territories_RegionID
        {
            // Each read makes a new Territories object, adds one where-condition RegionID Equal to
            // this instance's RegionID, and returns the result of Items(); for RegionID 3 the
            // condition is RegionID = 3, and nothing is cached between reads.
            get
            {             
				Northwind.Business.Relations.Territories  oTerritories = new Northwind.Business.Relations.Territories();
				oTerritories.WhereParameter.Add(Northwind.Business.Relations.Territories.ColumnEnum.RegionID, sqlEnum.OperandEnum.Equal, RegionID);
				return oTerritories.Items();
	        }
        }
		#endregion
		
	
		/// <summary>
		/// Enumerate the Fields of Region
		/// </summary>
        public enum FieldEnum
        {
			RegionID = 0,
			RegionDescription = 1,
        }
        
		public class ColumnNames
		{
            
            public const string RegionID = "RegionID";
            public const string RegionDescription = "RegionDescription";
        }
    }
}
