/*
 * Holds one row of the EmployeeTerritories table as a plain mutable object; its attributes map the
 * class to the table and each property to a column of the same name, and they mark both columns as
 * foreign keys, to Employees and to Territories.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace Northwind.Entities.Tables
{
	[Serializable()]
	[DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
	[DataItemAttributeSchemaName("")]
	[DataItemAttributeObjectName("EmployeeTerritories", "EmployeeTerritories")]
	public class EmployeeTerritories : IDataItem
	{
		#region Fields
		int _EmployeeID;
		string _TerritoryID;
		#endregion

		#region Constructors
		public EmployeeTerritories()
		{
		}

		/// <summary>
		/// Assigns through the properties rather than the fields, so both values pass through the
		/// same setters used elsewhere.
		/// </summary>
		public EmployeeTerritories(int EmployeeID, string TerritoryID)
		{
			this.EmployeeID = EmployeeID;
			this.TerritoryID = TerritoryID;
		}
		#endregion

		#region Public Properties

		[DataItemAttributeFieldName("EmployeeID", "EmployeeID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
		[PropertyAttributeForeignKeyObjectName("Employees")]
		public int EmployeeID {
			get {return _EmployeeID;}
			set {_EmployeeID = value;}
		}

		[DataItemAttributeFieldName("TerritoryID", "TerritoryID")]
		[Property(PropertyAttribute.PropertyAttributeEnum.Fk)]
		[PropertyAttributeForeignKeyObjectName("Territories")]
		public string TerritoryID {
			get {return _TerritoryID;}
			set {_TerritoryID = value;}
		}
		#endregion


		#region Public Enums
		public class ColumnNames
		{
			public const string EmployeeID = "EmployeeID";
			public const string TerritoryID = "TerritoryID";
		}

		/// <summary>
		/// Ordinals follow declaration order, so EmployeeID is 0 and TerritoryID is 1; reordering
		/// the members changes any numeric value already stored or compared.
		/// </summary>
		public enum FieldEnum
		{
			EmployeeID,
			TerritoryID
		}

		#endregion

	}
}
