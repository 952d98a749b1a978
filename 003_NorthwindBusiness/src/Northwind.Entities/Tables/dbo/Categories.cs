/*
 * Holds one row of the dbo Categories table as a plain serializable object. Its attributes name
 * the table, the schema and each column, and they mark CategoryID as the key. Each property only
 * reads and writes its private field and checks nothing. ColumnNames and FieldEnum list the same
 * four columns, once as string constants and once as an enum in declaration order.
 */
namespace Northwind.Entities.Tables.dbo
{
    #region Using Directives

    using System;

    #endregion

    [Serializable()]
    [DataItemAttributeObjectName("Categories", "Categories")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("dbo")]
    public class Categories : IDataItem
    {
        #region Private, protected, internal properties/variables declaration
		
        private int _categoryID;
        private string _categoryName;
        private string _description;
        private byte[] _picture;
        #endregion		

        #region Default Constructor
				
        public Categories()
        {
        }
        #endregion		

        #region Initialized Constructor
				
        /// <summary>
        /// Takes every column except the key CategoryID. Each argument is stored as given, null
        /// included, and nothing is checked.
        /// </summary>
        public Categories(string CategoryName, string Description, byte[] Picture)
        {
            CategoryID = CategoryID;
            this.CategoryName = CategoryName;
            this.Description = Description;
            this.Picture = Picture;
        }
        #endregion		

    	#region Public Properties

        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        [DataItemAttributeFieldName("CategoryID", "CategoryID")]
        public int CategoryID
        {
            get { return this._categoryID; }
            set { this._categoryID = value; }
        }

        [DataItemAttributeFieldName("CategoryName", "CategoryName")]
        public string CategoryName
        {
            get { return this._categoryName; }
            set { this._categoryName = value; }
        }

        [DataItemAttributeFieldName("Description", "Description")]
        public string Description
        {
            get { return this._description; }
            set { this._description = value; }
        }

        /// <summary>
        /// The setter stores the caller's array reference rather than a copy, so later writes to
        /// that array also change this object's Picture.
        /// </summary>
        [DataItemAttributeFieldName("Picture", "Picture")]
        public byte[] Picture
        {
            get { return this._picture; }
            set { this._picture = value; }
        }
		
        #endregion
		
        #region ColumnNames class
        public class ColumnNames
        {
            public const string CategoryID = "CategoryID";
            public const string CategoryName = "CategoryName";
            public const string Description = "Description";
            public const string Picture = "Picture";
        }
        #endregion
		
        #region FieldEnum enum
        /// <summary>
        /// Members are numbered 0 to 3 in declaration order, so FieldEnum.Picture is 3, matching
        /// the fourth ColumnNames constant.
        /// </summary>
        public enum FieldEnum
        {
            CategoryID,
            CategoryName,
            Description,
            Picture
        }
        #endregion
    }
}
