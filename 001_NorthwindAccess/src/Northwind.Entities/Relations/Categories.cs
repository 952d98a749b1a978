#region USING DIRECTIVES

using System;
using System.Collections.Generic;

using Northwind.Business;
using Northwind.Entities;

#endregion

namespace Northwind.Entities.Relations
{
	///<summary>
	/// An object representation of the 'Categories' table. [No description found]
	///<remarks>
	///	All custom code should be applied to this class.
	///</remarks>
	///</summary> 
	[Serializable]
	[DataItemAttributeSchemaName(@"")]
	[DataItemAttributeObjectName(@"Categories", @"Categories")]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	public class Categories : IRelationsDataITem
	{
		#region PRIVATE MEMBERS
		
		private int																	m_CategoryID;
		private string																m_CategoryName;
		private string																m_Description;
		private byte[]																m_Picture;

		#endregion

		#region CONSTRUCTORS
		public Categories()
		{
		}
		public Categories(string CategoryName, string Description, byte[] Picture)
		{
			this.CategoryID														= CategoryID;
			this.CategoryName													= CategoryName;
			this.Description													= Description;
			this.Picture														= Picture;
		}
		#endregion

		#region PUBLIC PROPERTIES
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CategoryID", "CategoryID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
		public int CategoryID
		{ 
			get { return m_CategoryID; }
			set { m_CategoryID = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("CategoryName", "CategoryName")]
		public string CategoryName
		{ 
			get { return m_CategoryName; }
			set { m_CategoryName = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Description", "Description")]
		public string Description
		{ 
			get { return m_Description; }
			set { m_Description = value; }			
		}
		
		///<summary>
		///No description available.
		///<remarks></remarks>
		///</summary>
		[DataItemAttributeFieldName("Picture", "Picture")]
		public byte[] Picture
		{ 
			get { return m_Picture; }
			set { m_Picture = value; }			
		}
		
		///<summary>
		///Consumes the 'Products' table using the 'CategoryID' key(s).
		///<remarks></remarks>
		///</summary>
		[Property(PropertyAttribute.PropertyAttributeEnum.Exclude)]
		public List<Products> ListOf_Products_CategoryID
		{
			get 
			{
				Northwind.Business.Relations.Products products = new Northwind.Business.Relations.Products();
				products.WhereParameter.Add(Northwind.Business.Relations.Products.ColumnEnum.CategoryID, sqlEnum.OperandEnum.Equal, this.CategoryID);
				return products.Items();
			}
		}
		
		#endregion

		#region INNER CLASSES
		public class ColumnNames
		{
			
			///<remarks>
			/// Refers to 'CategoryID' field.
			///</remarks>
			public const string CategoryID										= "CategoryID";
			
			///<remarks>
			/// Refers to 'CategoryName' field.
			///</remarks>
			public const string CategoryName									= "CategoryName";
			
			///<remarks>
			/// Refers to 'Description' field.
			///</remarks>
			public const string Description										= "Description";
			
			///<remarks>
			/// Refers to 'Picture' field.
			///</remarks>
			public const string Picture											= "Picture";
			
		}
		
		#endregion

		#region INNER ENUMS
		public enum FieldEnum : int
		{
			CategoryID,
			CategoryName,
			Description,
			Picture,
		}
		#endregion
	}
}
