using System;
using System.Linq;
using Xunit;

namespace Northwind.Tests
{
    /// <summary>
    /// Views computed from table rows (job 8), and the rules of insert, where, order by and aggregates through the
    /// handlers of 001, 002 and 003, on a field whose name differs from its property's too.
    /// </summary>
    public class ViewAndRuleTests : StandInDatabase
    {
        [Fact]
        public void ViewsAreComputedFromTheStoredRows()
        {
            NorthwindRows rows = new NorthwindRows();

            decimal subtotal = 18m * 10 + 19m * 20 * 0.75m;
            Assert.Equal(subtotal, new Northwind.Business.Views.dbo.Order_Subtotals().Items(rows.OrderID, null).Single().Subtotal);
            Assert.Equal(new[] { ("Chai", 180m), ("Chang", 285m) },
                new Northwind.Business.Relations.Sales_by_Category().Items().OrderBy(s => s.ProductName).Select(s => (s.ProductName, s.ProductSales)));
            Assert.Equal("Alfreds Futterkiste", new Northwind.Business.Views.dbo.Orders_Qry().Items().Single().CompanyName);
        }

        [Fact]
        public void InsertReadsBackTheDatabasesKeyAndAnEmptyShippedDate()
        {
            Northwind.Business.Tables.Shippers shippers = new Northwind.Business.Tables.Shippers();
            Northwind.Entities.Tables.Shippers speedy = shippers.Add("Speedy Express", "(503) 555-9831");
            Northwind.Entities.Tables.Shippers united = shippers.Add(new Northwind.Entities.Tables.Shippers("United Package", "(503) 555-3199"));

            Assert.True(speedy.ShipperID > 0);
            Assert.NotEqual(speedy.ShipperID, united.ShipperID);
            Assert.Equal("United Package", shippers.Items(united.ShipperID).Single().CompanyName);

            NorthwindRows rows = new NorthwindRows();
            Northwind.Business.Tables.dbo.Orders orders = new Northwind.Business.Tables.dbo.Orders();
            Northwind.Entities.Tables.dbo.Orders unshipped = orders.Add(new Northwind.Entities.Tables.dbo.Orders("ALFKI", rows.EmployeeID, new DateTime(1998, 5, 6), new DateTime(1998, 6, 3), null, rows.ShipperID, 8.53m, "Alfreds Futterkiste", "Obere Str. 57", "Berlin", null, "12209", "Germany"));
            Assert.Null(orders.Items(unshipped.OrderID).Single().ShippedDate);
        }

        [Fact]
        public void WhereBetweenOrderByDescendingAndSumPerGroup()
        {
            NorthwindRows rows = new NorthwindRows();
            rows.AddOrder(new DateTime(1997, 6, 1), new DateTime(1997, 6, 5), 10m);
            rows.AddOrder(new DateTime(1997, 7, 1), new DateTime(1997, 7, 9), 99m);
            rows.AddOrder(new DateTime(1998, 1, 1), new DateTime(1998, 1, 3), 50m);

            Northwind.Business.Tables.Orders orders = new Northwind.Business.Tables.Orders();
            orders.Where.Add(Northwind.Business.Tables.Orders.ColumnEnum.OrderDate, sqlEnum.OperandEnum.Equal, new DateTime(1997, 1, 1), new DateTime(1997, 12, 31));
            orders.Where.Add(sqlEnum.ConjunctionEnum.AND, Northwind.Business.Tables.Orders.ColumnEnum.Freight, sqlEnum.OperandEnum.GreaterThan, 20m);
            orders.OrderBy.Add(Northwind.Business.Tables.Orders.ColumnEnum.Freight, sqlEnum.DirEnum.DESC);
            Assert.Equal(new[] { 99m, 32.38m }, orders.Items().Select(o => o.Freight));

            Northwind.Business.Tables.Orders freightByEmployee = new Northwind.Business.Tables.Orders();
            freightByEmployee.GroupBy.Add(Northwind.Business.Tables.Orders.ColumnEnum.EmployeeID);
            freightByEmployee.Aggregate.Add(sqlEnum.FunctionEnum.Sum, Northwind.Business.Tables.Orders.ColumnEnum.Freight);
            Assert.Equal(191.38m, freightByEmployee.Items().Single().Freight);
        }

        [Fact]
        public void WhereAndOrderByReachAFieldWhoseNameDiffersFromItsProperty()
        {
            NorthwindRows rows = new NorthwindRows();
            int fuller = rows.AddEmployee("Fuller", "Andrew");
            Northwind.Entities.Relations.Region eastern = new Northwind.Business.Relations.Region().Add(1, "Eastern");
            new Northwind.Business.Relations.Territories().Add("01581", "Westboro", eastern);
            new Northwind.Business.Relations.Territories().Add("01730", "Bedford", eastern);
            Northwind.Business.Tables.dbo.Employee_Territories territories = new Northwind.Business.Tables.dbo.Employee_Territories();
            territories.Add(rows.EmployeeID, "01581", "alpha");
            territories.Add(fuller, "01730", "beta");
            Assert.Equal(fuller, territories.Items(null, null, "beta").Single().EmployeeID);

            Northwind.Business.Tables.dbo.Employee_Territories ordered = new Northwind.Business.Tables.dbo.Employee_Territories();
            ordered.OrderBy.Add(Northwind.Business.Tables.dbo.Employee_Territories.ColumnEnum.Test_Field, sqlEnum.DirEnum.DESC);
            Assert.Equal(new[] { "beta", "alpha" }, ordered.Items().Select(t => t.Test_Field));
        }
    }
}
