using System;
using System.Collections.Generic;
using System.Linq;

namespace Northwind.Entities.Relations
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * TerritoryID(get, set) Type:System.String, Column:TerritoryID, Relationship:None
    /// </para>
    /// <para>
    /// * TerritoryDescription(get, set) Type:System.String, Column:TerritoryDescription, Relationship:None
    /// </para>
    /// <para>
    /// * _RegionID(get, set) Type:System.Int32, Column:RegionID, Relationship:None
    /// </para>
    /// <para>
    /// * RegionID(get, set) Type:Northwind.Entities.Relations.Region, Column:, Relationship:One To Many:RegionID-Region
    /// </para>
    /// <para>
    /// * ListOf_EmployeeTerritories_TerritoryID(get) Type:System.Collections.Generic.List`1[Northwind.Entities.Relations.EmployeeTerritories], Column:, Relationship:ListOf EmployeeTerritories):TerritoryID(One To Many)
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Territories", "Territories")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Territories : IRelationsDataITem, IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Territories()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Territories(string TerritoryID, string TerritoryDescription, Region RegionID)
        {
            this.TerritoryID = TerritoryID;
            this.TerritoryDescription = TerritoryDescription;
            this.RegionID = RegionID;
        }
        #endregion


        #region Public Properties

        #region 'TerritoryID'
        private string _TerritoryID;
        /// <summary>
        /// Type:System.String, Column:TerritoryID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
        public string TerritoryID
        {
            get { return _TerritoryID; }
            set { _TerritoryID = value; }
        }
        #endregion


        #region 'TerritoryDescription'
        private string _TerritoryDescription;
        /// <summary>
        /// Type:System.String, Column:TerritoryDescription, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("TerritoryDescription", "TerritoryDescription")]
        public string TerritoryDescription
        {
            get { return _TerritoryDescription; }
            set { _TerritoryDescription = value; }
        }
        #endregion


        #region '_RegionID'
        private int _RegionID_Field;
        /// <summary>
        /// Type:System.Int32, Column:RegionID, Relationship:None
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        [DataItemAttributeFieldName("RegionID", "RegionID")]
        internal int _RegionID
        {
            get { return _RegionID_Field; }
            set { _RegionID_Field = value; }
        }
        #endregion


        #region 'RegionID'
        private Region RegionID_ = null;
        /// <summary>
        /// Type:Northwind.Entities.Relations.Region, Column:, Relationship:One To Many:RegionID-Region
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
        [PropertyAttributeForeignKeyObjectName("Region")]
        public Region RegionID
        {
            get {
                if (RegionID_ == null)
                {
                    Northwind.Business.Relations.Region t =  new Northwind.Business.Relations.Region();
                    RegionID = t.Items(this._RegionID).FirstOrDefault();
                }
                return RegionID_;
            }
            set { RegionID_ = value; }
        }
        #endregion


        #region ListOf EmployeeTerritories(s)
        /// <summary>
        /// ListOf_EmployeeTerritories_TerritoryID(get) Type:System.Collections.Generic.List`1[Northwind.Entities.Relations.EmployeeTerritories], Column:, Relationship:ListOf EmployeeTerritories):TerritoryID(One To Many)
        /// </summary>
        [Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
        public System.Collections.Generic.List<EmployeeTerritories> ListOf_EmployeeTerritories_TerritoryID
        {
            get 
            {
                Northwind.Business.Relations.EmployeeTerritories p =  new Northwind.Business.Relations.EmployeeTerritories();
                p.WhereParameter.Add(Northwind.Business.Relations.EmployeeTerritories.ColumnEnum.TerritoryID, sqlEnum.OperandEnum.Equal, this.TerritoryID);
                return p.Items();
            }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (string) Type:System.String, Column:TerritoryID, Relationship:None
            /// </summary>
            TerritoryID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:TerritoryDescription, Relationship:None
            /// </summary>
            TerritoryDescription = 1,
            /// <summary>
            /// (int) Type:System.Int32, Column:RegionID, Relationship:None
            /// </summary>
            RegionID = 2,
        }
        #endregion




        #region 'Columns Struct'
        public class ColumnNames
        {
            /// <summary>
            /// Public Constructor for ColumnNames
            /// </summary>
            public ColumnNames()
            { }




            public const string TerritoryID = "TerritoryID";

            public const string TerritoryDescription = "TerritoryDescription";

            public const string RegionID = "RegionID";

        }
        #endregion

    }
}
