/*
 * Maps a row of the Images table onto a plain object. It holds an integer ID key, short and long
 * descriptions, two image fields stored as strings, and an integer priority. It has no related-row
 * lookups, so reading any property touches only the object's own state.
 */
using System;

namespace Northwind.Entities.Relations
{
    [System.SerializableAttribute()]
    [DataItemAttributeSchemaName("")]
    [DataItemAttributeObjectName("Images", "Images")]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    public class Images : IRelationsDataITem
    {

        #region Class Methods

        public Images()
        {

        }

        /// <summary>
        /// Takes every column except ID, in property order; the key is not a parameter.
        /// </summary>
        public Images(string ShortDescription, string LongDescription, string ShortImage, string LongImage, int Priority)
        {
            this.ID = ID;
            this.ShortDescription = ShortDescription;
            this.LongDescription = LongDescription;
            this.ShortImage = ShortImage;
            this.LongImage = LongImage;
            this.Priority = Priority;
        }

        #endregion


        #region Class Property Declarations

        [DataItemAttributeFieldName("ID", "ID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int ID { get; set; }

        [DataItemAttributeFieldName("ShortDescription", "ShortDescription")]
        public string ShortDescription { get; set; }

        [DataItemAttributeFieldName("LongDescription", "LongDescription")]
        public string LongDescription { get; set; }

        /// <summary>
        /// ShortImage and LongImage are strings, unlike the byte array used for the Employees Photo
        /// column.
        /// </summary>
        [DataItemAttributeFieldName("ShortImage", "ShortImage")]
        public string ShortImage { get; set; }

        [DataItemAttributeFieldName("LongImage", "LongImage")]
        public string LongImage { get; set; }

        /// <summary>
        /// A plain int, so an unset priority reads as 0.
        /// </summary>
        [DataItemAttributeFieldName("Priority", "Priority")]
        public int Priority { get; set; }

        #endregion

        #region Enums

        public class ColumnNames
        {
            public const string ID = "ID";
            public const string ShortDescription = "ShortDescription";
            public const string LongDescription = "LongDescription";
            public const string ShortImage = "ShortImage";
            public const string LongImage = "LongImage";
            public const string Priority = "Priority";
        }

        /// <summary>
        /// Enum members follow property order: ID is 0 and Priority is 5.
        /// </summary>
        public enum FieldEnum
        {
            ID,
            ShortDescription,
            LongDescription,
            ShortImage,
            LongImage,
            Priority,
        }
        #endregion
    }
}
