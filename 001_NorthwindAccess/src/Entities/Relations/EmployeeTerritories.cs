/*
 * Maps a row of the EmployeeTerritories table onto an object that pairs one employee with one
 * territory. The two key columns are held as raw internal values and exposed as related Employees
 * and Territories objects. Each related object is fetched on first read through the matching
 * Northwind.Business.Relations class and then cached in a private field, so later reads return the
 * same instance.
 */
using System;
using System.Linq;
using Northwind.Business.Relations;

namespace Northwind.Entities.Relations
{
    [System.SerializableAttribute()]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeObjectName("EmployeeTerritories", "EmployeeTerritories")]
    [DataItemAttributeSchemaName("")]
    public class EmployeeTerritories : IRelationsDataITem
    {
        #region Class-level Declarations

        /// <summary>
        /// Cache for the related employee; null means not yet loaded, and the EmployeeID getter
        /// fills it.
        /// </summary>
        private Employees EmployeeID_ = null;

        private Territories TerritoryID_ = null;

        #endregion

        #region Class Methods

        public EmployeeTerritories()
        {
        
        }

        /// <summary>
        /// Sets the related objects directly through the properties, so the getters never query;
        /// the internal _EmployeeID and _TerritoryID keys keep their defaults of 0 and null.
        /// </summary>
        public EmployeeTerritories(Employees EmployeeID, Territories TerritoryID)
        {
            this.EmployeeID = EmployeeID;
            this.TerritoryID = TerritoryID;
        }

        #endregion

        #region Class Property Declarations

        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        [DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
        internal int _EmployeeID { get; set; }

        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Employees")]
        public Northwind.Entities.Relations.Employees EmployeeID 
        { 
            get
            {
                // Loads on first access by querying Employees with _EmployeeID and taking the
                // first match. If no row matches, FirstOrDefault yields null, the cache stays
                // null, and every later read queries again.
                if (EmployeeID_ == null)
                {
                    EmployeeID = new Northwind.Business.Relations.Employees().Items(this._EmployeeID).FirstOrDefault();
                }
                return EmployeeID_;
            }
            set
            {
                EmployeeID_ = value;
            }
        }

        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        [DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
        internal string _TerritoryID { get; set; }

        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Territories")]
        public Northwind.Entities.Relations.Territories TerritoryID 
        { 
            get
            {
                if (TerritoryID_ == null)
                {
                    // Same lazy lookup as EmployeeID, keyed by the string _TerritoryID.
                    TerritoryID = new Northwind.Business.Relations.Territories().Items(this._TerritoryID).FirstOrDefault();
                }
                return TerritoryID_;
            }
            set
            {
                TerritoryID_ = value;
            }
        }
        #endregion

        #region Enums

        /// <summary>
        /// Column names as string constants, for code that refers to columns by name.
        /// </summary>
        public class ColumnNames
        {
            public const string EmployeeID = "EmployeeID";
            public const string TerritoryID = "TerritoryID";
        }

        public enum FieldEnum
        {
            EmployeeID,
            TerritoryID,
        }

        #endregion
    }
}
