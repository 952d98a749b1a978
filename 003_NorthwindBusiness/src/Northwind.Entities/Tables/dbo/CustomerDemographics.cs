/*
 * Holds one row of the dbo CustomerDemographics table: a customer type ID and its description,
 * both strings. The attributes map the class to its table and schema and mark CustomerTypeID as
 * the only key. ColumnNames and FieldEnum list the two columns by name and by position.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("CustomerDemographics", "CustomerDemographics")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class CustomerDemographics : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private string _customerTypeID;
        private string _customerDesc;
        #endregion		

        #region Default Constructor
				
        public CustomerDemographics()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        /// <summary>
        /// Sets both columns exactly as given, null included; the default constructor leaves both
        /// null.
        /// </summary>
        public CustomerDemographics(string CustomerTypeID, string CustomerDesc)
        {
            this.CustomerTypeID = CustomerTypeID;
            this.CustomerDesc = CustomerDesc;
        }
        #endregion		

    	#region Public Properties

        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("CustomerTypeID", "CustomerTypeID")]
        public string CustomerTypeID
        {
            get { return this._customerTypeID; }
            set { this._customerTypeID = value; }
        }

        /// <summary>
        /// This is the only non-key column, since it has no Pk attribute.
        /// </summary>
        [DataItemAttributeFieldName("CustomerDesc", "CustomerDesc")]
        public string CustomerDesc
        {
            get { return this._customerDesc; }
            set { this._customerDesc = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string CustomerTypeID = "CustomerTypeID";
            public const string CustomerDesc = "CustomerDesc";
        }
        #endregion
		
        #region FieldEnum enum
        public enum FieldEnum
        {
            CustomerTypeID,
            CustomerDesc
        }
        #endregion
    }
}
