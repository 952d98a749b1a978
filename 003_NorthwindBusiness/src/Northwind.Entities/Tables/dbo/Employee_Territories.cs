/*
 * Holds one row of the dbo table named Employee Territories, with a space in the name. Its key is
 * the pair of an int EmployeeID and a string TerritoryID, and it has one extra string column.
 * Because the database names contain spaces, the attributes give the spaced name as their first
 * argument and the underscored C# identifier as their second. ColumnNames keeps the spaced form.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("Employee Territories", "Employee Territories")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class Employee_Territories : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private int _employeeID;
        private string _territoryID;
        private string _testField;
        #endregion		

        #region Default Constructor
				
        public Employee_Territories()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        public Employee_Territories(int EmployeeID, string TerritoryID, string Test_Field)
        {
            this.EmployeeID = EmployeeID;
            this.TerritoryID = TerritoryID;
            this.Test_Field = Test_Field;
        }
        #endregion		

    	#region Public Properties

        /// <summary>
        /// EmployeeID and TerritoryID both carry Pk, so the key is the pair.
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
        public int EmployeeID
        {
            get { return this._employeeID; }
            set { this._employeeID = value; }
        }

        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
        public string TerritoryID
        {
            get { return this._territoryID; }
            set { this._territoryID = value; }
        }

        /// <summary>
        /// The database column is Test Field, with a space; Test_Field is only the C# name.
        /// </summary>
        [DataItemAttributeFieldName("Test Field", "Test_Field")]
        public string Test_Field
        {
            get { return this._testField; }
            set { this._testField = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string EmployeeID = "EmployeeID";
            public const string TerritoryID = "TerritoryID";
            /// <summary>
            /// This holds the database name with its space, not the property name, so it differs
            /// from nameof(Test_Field).
            /// </summary>
            public const string Test_Field = "Test Field";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// Positions 0 to 2 follow the property order, so Test_Field is 2.
        /// </summary>
        public enum FieldEnum
        {
            EmployeeID,
            TerritoryID,
            Test_Field
        }
        #endregion
    }
}
