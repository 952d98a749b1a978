/*
 * Checks that the three customer-order procedures return rows computed from the orders and order
 * lines that NorthwindRows stores, plus one more order.
 */
using System;
using System.Linq;
using Xunit;

namespace Northwind.Tests
{
    /// <summary>
    /// Job 10: the stored procedures compute their rows from the orders stored.
    /// </summary>
    public class ProcedureTests : StandInDatabase
    {
        [Fact]
        public void ProceduresReturnTheCustomersOrdersAndLines()
        {
            NorthwindRows rows = new NorthwindRows();
            // The second order adds 5 Chai to the first order's 10, so the history totals Chai 15
            // and Chang 20, and a customer with no orders gives an empty list.
            int second = rows.AddOrder(new DateTime(1997, 9, 2), new DateTime(1997, 9, 8), 5m);
            new Northwind.Business.Tables.dbo.Order_Details().Add(second, rows.ChaiID, 18m, 5, 0.1f);

            Assert.Equal(new[] { ("Chai", 15), ("Chang", 20) },
                new Northwind.Business.Procedures.dbo.CustOrderHist().Items("ALFKI").OrderBy(h => h.ProductName).Select(h => (h.ProductName, h.Total)));
            Assert.Empty(new Northwind.Business.Procedures.dbo.CustOrderHist().Items("O'NE"));

            Assert.Equal(new[] { (rows.OrderID, new DateTime(1997, 3, 10), new DateTime(1997, 3, 14)), (second, new DateTime(1997, 9, 2), new DateTime(1997, 9, 8)) },
                new Northwind.Business.Procedures.dbo.CustOrdersOrders().Items("ALFKI").Select(o => (o.OrderID, o.OrderDate, o.ShippedDate)));

            // ExtendedPrice is price times quantity less the discount, 19 × 20 × 0.75 = 285 for
            // Chang, and the stored 0.25 discount reads back as 25.
            Assert.Equal(new[] { ("Chai", 18m, (short)10, 0, 180m), ("Chang", 19m, (short)20, 25, 285m) },
                new Northwind.Business.Procedures.dbo.CustOrdersDetail().Items(rows.OrderID).OrderBy(d => d.ProductName).Select(d => (d.ProductName, d.UnitPrice, d.Quantity, d.Discount, d.ExtendedPrice)));
        }
    }
}
