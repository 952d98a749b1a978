/*
 * Tests the dbo.Customers handler on an empty database file that the StandInDatabase base class
 * creates for each test and deletes on Dispose. Each test adds rows through the handler and reads
 * them back with Items, by key, by field values, or through the Where, OrderBy and GroupBy lists
 * the handler carries. It also checks the counts that Update and Delete return, a transaction that
 * other handlers join, and the cache that UpdateCache writes.
 */
using System;
using System.Linq;
using Xunit;
using CustomerHandler = Northwind.Business.Tables.dbo.Customers;
using Customer = Northwind.Entities.Tables.dbo.Customers;

namespace Northwind.Tests
{
    /// <summary>
    /// Jobs 1 to 7 through 003's dbo.Customers handler.
    /// </summary>
    public class CustomersJobTests : StandInDatabase
    {
        /// <summary>
        /// Sets only the key, a company name built from the key, the city and the country, and
        /// returns the entity the handler built; for "ALFKI" the company name is "ALFKI Company".
        /// </summary>
        private static Customer Add(CustomerHandler customers, string id, string city, string country)
        {
            return customers.Add(id, id + " Company", null, null, null, city, null, null, country, null, null);
        }

        [Fact]
        public void ReadsAllByKeyAndByFieldValues()
        {
            CustomerHandler customers = new CustomerHandler();
            Add(customers, "ALFKI", "Berlin", "Germany");
            Add(customers, "BONAP", "Marseille", "France");
            Add(customers, "FRANK", "Munich", "Germany");

            // Items with no arguments and Items with all eleven fields null both return every row,
            // so a null field adds no condition, while set fields are ANDed, as Germany plus
            // Munich leaves only FRANK.
            Assert.Equal(3, customers.Items().Count);
            Assert.Equal(3, customers.Items(null, null, null, null, null, null, null, null, null, null, null).Count);
            Assert.Equal("Berlin", customers.Items("ALFKI").Single().City);
            Assert.Equal(new[] { "ALFKI", "FRANK" }, customers.Items(null, null, null, null, null, null, null, null, "Germany", null, null).Select(c => c.CustomerID).OrderBy(id => id));
            Assert.Equal("FRANK", customers.Items(null, null, null, null, null, "Munich", null, null, "Germany", null, null).Single().CustomerID);
            // An unknown key gives an empty list rather than null or an exception, and the list
            // Items returns is the same object the handler keeps in Result.
            Assert.Empty(customers.Items("NOONE"));
            Assert.Same(customers.Items("BONAP"), customers.Result);
        }

        [Fact]
        public void CustomQueryFiltersOrdersAndGroups()
        {
            CustomerHandler customers = new CustomerHandler();
            Add(customers, "ALFKI", "Berlin", "Germany");
            Add(customers, "BONAP", "Marseille", "France");
            Add(customers, "FRANK", "Munich", "Germany");
            Add(customers, "WOLZA", "Warszawa", "Poland");

            // Equal with two values works as a range: "BONAP" and "FRANK" fall between "B" and "G"
            // while "ALFKI" sorts before "B", and the AND on Germany then leaves only FRANK.
            customers.Where.Add(CustomerHandler.ColumnEnum.CustomerID, sqlEnum.OperandEnum.Equal, "B", "G");
            customers.Where.Add(sqlEnum.ConjunctionEnum.AND, CustomerHandler.ColumnEnum.Country, sqlEnum.OperandEnum.Equal, "Germany");
            Assert.Equal("FRANK", customers.Items().Single().CustomerID);

            // A new handler is used so the conditions above do not apply; without France three
            // cities remain, and City DESC orders them Warszawa, Munich, Berlin.
            customers = new CustomerHandler();
            customers.Where.Add(CustomerHandler.ColumnEnum.Country, sqlEnum.OperandEnum.NotEqual, "France");
            customers.OrderBy.Add(CustomerHandler.ColumnEnum.City, sqlEnum.DirEnum.DESC);
            Assert.Equal(new[] { "Warszawa", "Munich", "Berlin" }, customers.Items().Select(c => c.City));

            CustomerHandler countries = new CustomerHandler();
            // Grouping on Country folds the four rows into one per country, and OrderBy with no
            // direction sorts them ascending.
            countries.GroupBy.Add(CustomerHandler.ColumnEnum.Country);
            countries.OrderBy.Add(CustomerHandler.ColumnEnum.Country);
            Assert.Equal(new[] { "France", "Germany", "Poland" }, countries.Items().Select(c => c.Country));
        }

        [Fact]
        public void AddsByFieldsAndByEntity()
        {
            CustomerHandler customers = new CustomerHandler();
            Add(customers, "ALFKI", "Berlin", "Germany");
            // The entity overload stores the fields as given, and reading through a second handler
            // shows the row reached the database, with the null Region still null.
            customers.Add(new Customer("BONAP", "Bon app'", "Laurence", "Owner", "12, rue des Bouchers", "Marseille", null, "13008", "France", "91.24.45.40", null));

            Customer stored = new CustomerHandler().Items("BONAP").Single();
            Assert.Equal("Bon app'", stored.CompanyName);
            Assert.Null(stored.Region);
            Assert.Equal(2, customers.Items().Count);
        }

        [Fact]
        public void UpdateChangesTheRowOfTheKey()
        {
            CustomerHandler customers = new CustomerHandler();
            Customer alfki = Add(customers, "ALFKI", "Berlin", "Germany");
            Add(customers, "BONAP", "Marseille", "France");

            alfki.City = "Hamburg";
            // Update writes by key and returns the rows changed: 1 for ALFKI, leaving BONAP's city
            // alone, and 0, with no exception, for a key that has no row.
            Assert.Equal(1, customers.Update(alfki));
            Assert.Equal("Hamburg", customers.Items("ALFKI").Single().City);
            Assert.Equal("Marseille", customers.Items("BONAP").Single().City);
            Assert.Equal(0, customers.Update(new Customer("NOONE", "None", null, null, null, null, null, null, null, null, null)));
        }

        [Fact]
        public void DeletesAnItemAndTheRowsOfTheWhere()
        {
            CustomerHandler customers = new CustomerHandler();
            Customer alfki = Add(customers, "ALFKI", "Berlin", "Germany");
            Add(customers, "BONAP", "Marseille", "France");
            Add(customers, "FRANK", "Munich", "Germany");
            Add(customers, "WOLZA", "Warszawa", "Poland");

            // Delete with an item removes its key's row, and Delete with no argument removes the
            // rows of the Where; after ALFKI is gone, Germany OR France matches BONAP and FRANK,
            // so 2, leaving WOLZA.
            Assert.Equal(1, customers.Delete(alfki));
            customers.Where.Add(CustomerHandler.ColumnEnum.Country, sqlEnum.OperandEnum.Equal, "Germany");
            customers.Where.Add(sqlEnum.ConjunctionEnum.OR, CustomerHandler.ColumnEnum.Country, sqlEnum.OperandEnum.Equal, "France");
            Assert.Equal(2, customers.Delete());
            Assert.Equal("WOLZA", new CustomerHandler().Items().Single().CustomerID);
        }

        [Fact]
        public void TransactionIsJoinedAndRolledBackOrCommitted()
        {
            // A handler built from another joins its transaction, so rows added through either
            // handler are seen by both, and EndTransaction(false) rolls both rows back.
            CustomerHandler first = new CustomerHandler();
            first.BeginTransaction();
            Add(new CustomerHandler(first), "ALFKI", "Berlin", "Germany");
            Add(first, "BONAP", "Marseille", "France");
            Assert.Equal(2, new CustomerHandler(first).Items().Count);
            first.EndTransaction(false);
            Assert.Empty(first.Items());

            first.BeginTransaction();
            Add(new CustomerHandler(first), "ALFKI", "Berlin", "Germany");
            // Adding a customer whose only set field is the key throws, yet EndTransaction(true)
            // still commits the ALFKI row added before the failure.
            Assert.ThrowsAny<Exception>(() => first.Add(new Customer("BONAP", null, null, null, null, null, null, null, null, null, null)));
            first.EndTransaction(true);
            Assert.Equal("ALFKI", first.Items().Single().CustomerID);
        }

        [Fact]
        public void UpdateCacheSavesNewAndStandingItems()
        {
            CustomerHandler customers = new CustomerHandler();
            Add(customers, "ALFKI", "Berlin", "Germany");
            customers.AddToCache(new Customer("ALFKI", "Alfreds", null, null, null, "Hamburg", null, null, "Germany", null, null));
            customers.AddToCache(new Customer("BONAP", "Bon app'", null, null, null, "Marseille", null, null, "France", null, null));
            // UpdateCache changes ALFKI, whose row exists, to Hamburg and inserts BONAP, which had
            // no row.
            customers.UpdateCache();

            Assert.Equal(new[] { "Hamburg", "Marseille" }, customers.Items().OrderBy(c => c.CustomerID).Select(c => c.City));

            customers.Delete(customers.Items("BONAP").Single());
            customers.AddToCache(new Customer("FRANK", "Frankenversand", null, null, null, "Munich", null, null, "Germany", null, null));
            // After BONAP's row is deleted, the second UpdateCache inserts FRANK and does not
            // write BONAP back.
            customers.UpdateCache();
            Assert.Equal(new[] { "ALFKI", "FRANK" }, new CustomerHandler().Items().OrderBy(c => c.CustomerID).Select(c => c.CustomerID));
        }
    }
}
