using System;
using Northwind.Business.Tables.dbo;

namespace Northwind.Tests
{
    /// <summary>
    /// Stores a small order book through 003's table handlers: one category, supplier, customer, employee
    /// and shipper, two products, and an order of 1997 with two lines.
    /// </summary>
    public class NorthwindRows
    {
        public int CategoryID, ChaiID, ChangID, EmployeeID, ShipperID, OrderID;

        public NorthwindRows()
        {
            CategoryID = new Categories().Add("Beverages", "Soft drinks, coffees, teas", null).CategoryID;
            int supplierID = (int)new Suppliers().Add("Exotic Liquids", "Charlotte Cooper", "Purchasing Manager", "49 Gilbert St.", "London", null, "EC1 4SD", "UK", "(171) 555-2222", null, null).SupplierID;
            ChaiID = (int)new Products().Add("Chai", supplierID, CategoryID, "10 boxes x 20 bags", 18m, 39, 0, 10, false).ProductID;
            ChangID = (int)new Products().Add("Chang", supplierID, CategoryID, "24 - 12 oz bottles", 19m, 17, 40, 25, false).ProductID;
            new Customers().Add("ALFKI", "Alfreds Futterkiste", "Maria Anders", null, "Obere Str. 57", "Berlin", null, "12209", "Germany", null, null);
            EmployeeID = AddEmployee("Davolio", "Nancy");
            ShipperID = (int)new Shippers().Add("Speedy Express", "(503) 555-9831").ShipperID;
            OrderID = AddOrder(new DateTime(1997, 3, 10), new DateTime(1997, 3, 14), 32.38m);
            new Order_Details().Add(OrderID, ChaiID, 18m, 10, 0f);
            new Order_Details().Add(OrderID, ChangID, 19m, 20, 0.25f);
        }

        /// <summary>
        /// Adds an employee who reports to the first employee (the first reports to himself).
        /// </summary>
        public int AddEmployee(string lastName, string firstName)
        {
            return new Employees().Add(lastName, firstName, "Sales Representative", "Ms.", new DateTime(1968, 12, 8), new DateTime(1992, 5, 1), "507 - 20th Ave. E.", "Seattle", "WA", "98122", "USA", null, null, null, null, 1, null).EmployeeID;
        }

        public int AddOrder(DateTime orderDate, DateTime shippedDate, decimal freight)
        {
            return new Orders().Add("ALFKI", EmployeeID, orderDate, orderDate.AddDays(28), shippedDate, ShipperID, freight, "Alfreds Futterkiste", "Obere Str. 57", "Berlin", null, "12209", "Germany").OrderID;
        }
    }
}
