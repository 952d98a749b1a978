/*
 * Maps a row of the Invoices source onto a flat object. It holds shipping address, customer,
 * salesperson, order dates, shipper, product and pricing values side by side. Two properties,
 * OrderID and ProductID, carry the Pk attribute, so the key is the pair rather than OrderID alone.
 * The class has no related-object lookups and computes nothing: every value, including
 * ExtendedPrice, is a plain auto-property. ColumnNames and FieldEnum list the 26 columns in the
 * same order as the properties.
 */
using System;

namespace Northwind.Entities.Relations
{
    [System.SerializableAttribute()]
    [DataItemAttributeObjectType(DataItemAttributeObjectType.ObjectTypeEnum.Table)]
    [DataItemAttributeSchemaName("")]
    [DataItemAttributeObjectName("Invoices", "Invoices")]
    public class Invoices : IRelationsDataITem
    {

        #region Class Methods

        public Invoices()
        {

        }

        /// <summary>
        /// Takes all 26 columns in property order and copies each one unchanged. Unlike the
        /// Employees and Images constructors, this one takes the keys OrderID and ProductID as
        /// parameters.
        /// </summary>
        public Invoices(string ShipName, string ShipAddress, string ShipCity, string ShipRegion, string ShipPostalCode, string ShipCountry, string CustomerID, string CustomerName, string Address, string City, string Region, string PostalCode, string Country, string Salesperson, int OrderID, System.DateTime OrderDate, System.DateTime RequiredDate, System.DateTime ShippedDate, string ShipperName, int ProductID, string ProductName, decimal UnitPrice, short Quantity, float Discount, decimal ExtendedPrice, decimal Freight)
        {
            this.ShipName = ShipName;
            this.ShipAddress = ShipAddress;
            this.ShipCity = ShipCity;
            this.ShipRegion = ShipRegion;
            this.ShipPostalCode = ShipPostalCode;
            this.ShipCountry = ShipCountry;
            this.CustomerID = CustomerID;
            this.CustomerName = CustomerName;
            this.Address = Address;
            this.City = City;
            this.Region = Region;
            this.PostalCode = PostalCode;
            this.Country = Country;
            this.Salesperson = Salesperson;
            this.OrderID = OrderID;
            this.OrderDate = OrderDate;
            this.RequiredDate = RequiredDate;
            this.ShippedDate = ShippedDate;
            this.ShipperName = ShipperName;
            this.ProductID = ProductID;
            this.ProductName = ProductName;
            this.UnitPrice = UnitPrice;
            this.Quantity = Quantity;
            this.Discount = Discount;
            this.ExtendedPrice = ExtendedPrice;
            this.Freight = Freight;
        }

        #endregion


        #region Class Property Declarations

        /// <summary>
        /// The Ship-prefixed group holds its own address fields, separate from the Address, City,
        /// Region, PostalCode and Country group further down.
        /// </summary>
        [DataItemAttributeFieldName("ShipName", "ShipName")]
        public string ShipName { get; set; }

        [DataItemAttributeFieldName("ShipAddress", "ShipAddress")]
        public string ShipAddress { get; set; }

        [DataItemAttributeFieldName("ShipCity", "ShipCity")]
        public string ShipCity { get; set; }

        [DataItemAttributeFieldName("ShipRegion", "ShipRegion")]
        public string ShipRegion { get; set; }

        [DataItemAttributeFieldName("ShipPostalCode", "ShipPostalCode")]
        public string ShipPostalCode { get; set; }

        [DataItemAttributeFieldName("ShipCountry", "ShipCountry")]
        public string ShipCountry { get; set; }

        /// <summary>
        /// CustomerID is a string, while the other two identifiers, OrderID and ProductID, are
        /// ints.
        /// </summary>
        [DataItemAttributeFieldName("CustomerID", "CustomerID")]
        public string CustomerID { get; set; }

        [DataItemAttributeFieldName("CustomerName", "CustomerName")]
        public string CustomerName { get; set; }

        [DataItemAttributeFieldName("Address", "Address")]
        public string Address { get; set; }

        [DataItemAttributeFieldName("City", "City")]
        public string City { get; set; }

        [DataItemAttributeFieldName("Region", "Region")]
        public string Region { get; set; }

        [DataItemAttributeFieldName("PostalCode", "PostalCode")]
        public string PostalCode { get; set; }

        [DataItemAttributeFieldName("Country", "Country")]
        public string Country { get; set; }

        [DataItemAttributeFieldName("Salesperson", "Salesperson")]
        public string Salesperson { get; set; }

        /// <summary>
        /// First of the two properties marked Pk; ProductID below is the second, and both must be
        /// set to identify a row.
        /// </summary>
        [DataItemAttributeFieldName("OrderID", "OrderID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int OrderID { get; set; }

        /// <summary>
        /// The three dates are non-nullable DateTime, so an unset ShippedDate reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataItemAttributeFieldName("OrderDate", "OrderDate")]
        public System.DateTime OrderDate { get; set; }

        [DataItemAttributeFieldName("RequiredDate", "RequiredDate")]
        public System.DateTime RequiredDate { get; set; }

        [DataItemAttributeFieldName("ShippedDate", "ShippedDate")]
        public System.DateTime ShippedDate { get; set; }

        [DataItemAttributeFieldName("ShipperName", "ShipperName")]
        public string ShipperName { get; set; }

        /// <summary>
        /// Second key property. Together with OrderID it identifies the row, so two objects with
        /// the same OrderID differ by this value.
        /// </summary>
        [DataItemAttributeFieldName("ProductID", "ProductID")]
        [Property(PropertyAttribute.PropertyAttributeEnum.Pk)]
        public int ProductID { get; set; }

        [DataItemAttributeFieldName("ProductName", "ProductName")]
        public string ProductName { get; set; }

        /// <summary>
        /// UnitPrice, ExtendedPrice and Freight are decimal, so sums of them keep exact cents.
        /// </summary>
        [DataItemAttributeFieldName("UnitPrice", "UnitPrice")]
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// A short, so a quantity must lie between -32768 and 32767.
        /// </summary>
        [DataItemAttributeFieldName("Quantity", "Quantity")]
        public short Quantity { get; set; }

        /// <summary>
        /// Discount is a float. Multiplying it with the decimal prices needs an explicit cast in
        /// C#; for example, (decimal)0.25f times 20.00m gives 5.00m.
        /// </summary>
        [DataItemAttributeFieldName("Discount", "Discount")]
        public float Discount { get; set; }

        /// <summary>
        /// Plain stored value; nothing in this class computes it from UnitPrice, Quantity or
        /// Discount.
        /// </summary>
        [DataItemAttributeFieldName("ExtendedPrice", "ExtendedPrice")]
        public decimal ExtendedPrice { get; set; }

        [DataItemAttributeFieldName("Freight", "Freight")]
        public decimal Freight { get; set; }

        #endregion

        #region Enums

        /// <summary>
        /// String constants matching each column name, in property order.
        /// </summary>
        public class ColumnNames
        {
            public const string ShipName = "ShipName";
            public const string ShipAddress = "ShipAddress";
            public const string ShipCity = "ShipCity";
            public const string ShipRegion = "ShipRegion";
            public const string ShipPostalCode = "ShipPostalCode";
            public const string ShipCountry = "ShipCountry";
            public const string CustomerID = "CustomerID";
            public const string CustomerName = "CustomerName";
            public const string Address = "Address";
            public const string City = "City";
            public const string Region = "Region";
            public const string PostalCode = "PostalCode";
            public const string Country = "Country";
            public const string Salesperson = "Salesperson";
            public const string OrderID = "OrderID";
            public const string OrderDate = "OrderDate";
            public const string RequiredDate = "RequiredDate";
            public const string ShippedDate = "ShippedDate";
            public const string ShipperName = "ShipperName";
            public const string ProductID = "ProductID";
            public const string ProductName = "ProductName";
            public const string UnitPrice = "UnitPrice";
            public const string Quantity = "Quantity";
            public const string Discount = "Discount";
            public const string ExtendedPrice = "ExtendedPrice";
            public const string Freight = "Freight";
        }

        /// <summary>
        /// Enum members follow property order: ShipName is 0, OrderID 14, ProductID 19 and Freight
        /// 25.
        /// </summary>
        public enum FieldEnum
        {
            ShipName,
            ShipAddress,
            ShipCity,
            ShipRegion,
            ShipPostalCode,
            ShipCountry,
            CustomerID,
            CustomerName,
            Address,
            City,
            Region,
            PostalCode,
            Country,
            Salesperson,
            OrderID,
            OrderDate,
            RequiredDate,
            ShippedDate,
            ShipperName,
            ProductID,
            ProductName,
            UnitPrice,
            Quantity,
            Discount,
            ExtendedPrice,
            Freight,
        }
        #endregion
    }
}
