/*
 * Holds one result row of the dbo procedure CustOrderHist: a product name and an integer total. A
 * handler builds it through the parameterless constructor and sets each property whose field-name
 * attribute matches a reader column name, ignoring case.
 */
namespace Northwind.Entities.Procedures.dbo
{
    #region Using Directives

    using System;

    #endregion

    /// <summary>
    /// The schema attribute makes the handler's full object name [dbo].[CustOrderHist].
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("CustOrderHist", "CustOrderHist")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Procedure)]
    [DataItemAttributeSchemaName("dbo")]
    public class CustOrderHist : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private string _productName;
        private int _total;
        #endregion		

        #region Default Constructor
				
        public CustOrderHist()
        {
        }
        #endregion		

    	#region Public Properties

        [DataItemAttributeFieldName("ProductName", "ProductName")]
        public string ProductName
        {
            get { return this._productName; }
            set { this._productName = value; }
        }

        /// <summary>
        /// A NULL Total is skipped while reading, so the property stays 0; a value of another
        /// numeric type is converted with Convert.ChangeType.
        /// </summary>
        [DataItemAttributeFieldName("Total", "Total")]
        public int Total
        {
            get { return this._total; }
            set { this._total = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string ProductName = "ProductName";
            public const string Total = "Total";
        }
        #endregion
		
        #region FieldEnum enum
        public enum FieldEnum
        {
            ProductName,
            Total
        }
        #endregion
    }
}
