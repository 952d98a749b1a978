/*
 * Checks that relation handlers store the keys of parent entities and return entities whose parent
 * properties and ListOf_* lists are filled from the rows in the database.
 */
using System;
using System.Linq;
using Xunit;

namespace Northwind.Tests
{
    /// <summary>
    /// Job 9: relation handlers return entities whose parents and ListOf_* lists load from the database.
    /// </summary>
    public class RelationTests : StandInDatabase
    {
        [Fact]
        public void TerritoryReachesItsRegionAndTheRegionListsItsTerritories()
        {
            // Territories take the Region entity itself as their parent; reading back, RegionID
            // holds the loaded Region, the region's list holds both territories, and Western, with
            // no territories, gives an empty list.
            Northwind.Entities.Relations.Region eastern = new Northwind.Business.Relations.Region().Add(1, "Eastern");
            new Northwind.Business.Relations.Region().Add(2, "Western");
            new Northwind.Business.Relations.Territories().Add("01581", "Westboro", eastern);
            new Northwind.Business.Relations.Territories().Add("01730", "Bedford", eastern);

            Northwind.Entities.Relations.Territories westboro = new Northwind.Business.Relations.Territories().Items("01581").Single();
            Assert.Equal("Eastern", westboro.RegionID.RegionDescription);
            Northwind.Entities.Relations.Region region = new Northwind.Business.Relations.Region().Items(1).Single();
            Assert.Equal(new[] { "01581", "01730" }, region.ListOf_Territories_RegionID.Select(t => t.TerritoryID).OrderBy(id => id));
            Assert.Empty(new Northwind.Business.Relations.Region().Items(2).Single().ListOf_Territories_RegionID);
        }

        [Fact]
        public void AddingAnItemWithParentObjectsStoresTheParentsKeys()
        {
            NorthwindRows rows = new NorthwindRows();
            Northwind.Entities.Relations.Customers alfki = new Northwind.Business.Relations.Customers().Items("ALFKI").Single();
            Northwind.Entities.Relations.Employees davolio = new Northwind.Business.Relations.Employees().Items(rows.EmployeeID).Single();

            // The order key is left at 0 and read back from the database, while the customer and
            // employee go in as entities and the shipper as a plain key; the table handler then
            // shows that the three keys were stored.
            Northwind.Entities.Relations.Orders order = new Northwind.Business.Relations.Orders().Add(0, alfki, davolio, new DateTime(1997, 8, 1), new DateTime(1997, 8, 29), new DateTime(1997, 8, 4), rows.ShipperID, 12m, "Alfreds Futterkiste", "Obere Str. 57", "Berlin", null, "12209", "Germany");

            Northwind.Entities.Tables.dbo.Orders stored = new Northwind.Business.Tables.dbo.Orders().Items(order.OrderID).Single();
            Assert.Equal(("ALFKI", rows.EmployeeID, rows.ShipperID), (stored.CustomerID, stored.EmployeeID, stored.ShipVia));
            // ALFKI was loaded before the new order existed, yet its order list holds both orders,
            // and the order read back has its ShipVia shipper loaded.
            Assert.Equal(new[] { rows.OrderID, order.OrderID }, alfki.ListOf_Orders_CustomerID.Select(o => o.OrderID).OrderBy(id => id));
            Assert.Equal("Speedy Express", new Northwind.Business.Relations.Orders().Items(order.OrderID).Single().ShipVia.CompanyName);
        }
    }
}
