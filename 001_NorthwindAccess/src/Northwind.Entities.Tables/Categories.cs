using System;

namespace Northwind.Entities.Tables
{
    /// <summary>
    /// <para>
    /// Properties:
    /// </para>
    /// <para>
    /// * CategoryID(get, set) Type:System.Int32, Column:CategoryID, Relationship:None
    /// </para>
    /// <para>
    /// * CategoryName(get, set) Type:System.String, Column:CategoryName, Relationship:None
    /// </para>
    /// <para>
    /// * Description(get, set) Type:System.String, Column:Description, Relationship:None
    /// </para>
    /// <para>
    /// * Picture(get, set) Type:System.Byte[], Column:Picture, Relationship:None
    /// </para>
    /// </summary>
    [Serializable()]
    [DataItemAttributeObjectName("Categories", "Categories")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    public class Categories : IDataItem
    {
        #region Constructor
        /// <summary>
        /// No Args Constructor
        /// </summary>
        public Categories()
        {
        }

        /// <summary>
        /// Constructor with all not null members
        /// </summary>
        public Categories(string CategoryName, string Description, byte[] Picture) 
        {
            this.CategoryID = CategoryID; 
            this.CategoryName = CategoryName; 
            this.Description = Description; 
            this.Picture = Picture; 
        }
        #endregion


        #region Public Properties

        #region 'CategoryID'
        private int _CategoryID;
        /// <summary>
        /// Type:System.Int32, Column:CategoryID, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CategoryID", "CategoryID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int CategoryID
        {
            get { return _CategoryID; }
            set { _CategoryID = value; }
        }
        #endregion


        #region 'CategoryName'
        private string _CategoryName;
        /// <summary>
        /// Type:System.String, Column:CategoryName, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("CategoryName", "CategoryName")]
        public string CategoryName
        {
            get { return _CategoryName; }
            set { _CategoryName = value; }
        }
        #endregion


        #region 'Description'
        private string _Description;
        /// <summary>
        /// Type:System.String, Column:Description, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Description", "Description")]
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion


        #region 'Picture'
        private byte[] _Picture;
        /// <summary>
        /// Type:System.Byte[], Column:Picture, Relationship:None
        /// </summary>
        [DataItemAttributeFieldName("Picture", "Picture")]
        public byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        #endregion


        #endregion


        #region 'Public enum'
        public enum FieldEnum
        {
            /// <summary>
            /// (int) Type:System.Int32, Column:CategoryID, Relationship:None
            /// </summary>
            CategoryID = 0,
            /// <summary>
            /// (string) Type:System.String, Column:CategoryName, Relationship:None
            /// </summary>
            CategoryName = 1,
            /// <summary>
            /// (string) Type:System.String, Column:Description, Relationship:None
            /// </summary>
            Description = 2,
            /// <summary>
            /// (byte[]) Type:System.Byte[], Column:Picture, Relationship:None
            /// </summary>
            Picture = 3,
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




            public const string CategoryID = "CategoryID";

            public const string CategoryName = "CategoryName";

            public const string Description = "Description";

            public const string Picture = "Picture";

        }
        #endregion

    }
}
