using System;

namespace Northwind.Entities.Relations
{
    [System.SerializableAttribute()]
    [Northwind.Entities.DataItemAttributeSchemaNameAttribute("")]
    [Northwind.Entities.DataItemAttributeObjectNameAttribute("Images", "Images")]
    [Northwind.Entities.DataItemAttributeObjectTypeAttribute(Northwind.Entities.DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    public class Images : Northwind.Entities.Relations.IRelationsDataITem
    {

        #region Class Methods

        public Images()
        {

        }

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

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("ID", "ID")]
        [Northwind.Entities.Property(Northwind.Entities.PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int ID { get; set; }

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("ShortDescription", "ShortDescription")]
        public string ShortDescription { get; set; }

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("LongDescription", "LongDescription")]
        public string LongDescription { get; set; }

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("ShortImage", "ShortImage")]
        public string ShortImage { get; set; }

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("LongImage", "LongImage")]
        public string LongImage { get; set; }

        [Northwind.Entities.DataItemAttributeFieldNameAttribute("Priority", "Priority")]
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
