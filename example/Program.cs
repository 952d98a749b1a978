using System;
using System.IO;
using Northwind.Business.Tables.dbo;
using SqlServerStandIn;

// Points the data framework at the SQL Server stand-in (a database file in a temporary folder), then adds,
// lists, changes and deletes customers through the dbo.Customers handler.
string file = Path.Combine(Path.GetTempPath(), "northwind-example-" + Guid.NewGuid() + ".db");
DataHandlerBase.ProviderFactory = SqlServerStandInFactory.Instance;
DataHandlerBase.ConnectionString = "Data Source=" + file;

Customers customers = new Customers();
void Print(string step)
{
    Console.WriteLine(step + ":");
    foreach (Northwind.Entities.Tables.dbo.Customers customer in customers.Items())
        Console.WriteLine("  " + customer.CustomerID + "  " + customer.CompanyName + ", " + customer.City + ", " + customer.Country);
}

var alfki = customers.Add("ALFKI", "Alfreds Futterkiste", "Maria Anders", "Sales Representative", "Obere Str. 57", "Berlin", null, "12209", "Germany", "030-0074321", null);
var bonap = customers.Add("BONAP", "Bon app'", "Laurence Lebihan", "Owner", "12, rue des Bouchers", "Marseille", null, "13008", "France", "91.24.45.40", null);
Print("Added two customers");

alfki.City = "Hamburg";
Console.WriteLine("Update changed " + customers.Update(alfki) + " row");
Print("After the update");

Console.WriteLine("Delete removed " + customers.Delete(bonap) + " row");
Print("After the delete");
File.Delete(file);
