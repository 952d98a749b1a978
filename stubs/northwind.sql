-- Schema of the SQL Server stand-in (SQLite dialect) for the Northwind database.
-- Dates are stored as ISO text 'yyyy-MM-dd HH:mm:ss'.

CREATE TABLE Categories (
  CategoryID INTEGER PRIMARY KEY,
  CategoryName nvarchar(15) NOT NULL,
  Description ntext,
  Picture image
);

CREATE TABLE CustomerDemographics (
  CustomerTypeID nchar(10) NOT NULL PRIMARY KEY,
  CustomerDesc ntext
);

CREATE TABLE Customers (
  CustomerID nchar(5) NOT NULL PRIMARY KEY,
  CompanyName nvarchar(40) NOT NULL,
  ContactName nvarchar(30),
  ContactTitle nvarchar(30),
  Address nvarchar(60),
  City nvarchar(15),
  Region nvarchar(15),
  PostalCode nvarchar(10),
  Country nvarchar(15),
  Phone nvarchar(24),
  Fax nvarchar(24)
);

CREATE TABLE CustomerCustomerDemo (
  CustomerID nchar(5) NOT NULL REFERENCES Customers (CustomerID),
  CustomerTypeID nchar(10) NOT NULL REFERENCES CustomerDemographics (CustomerTypeID),
  PRIMARY KEY (CustomerID, CustomerTypeID)
);

CREATE TABLE Employees (
  EmployeeID INTEGER PRIMARY KEY,
  LastName nvarchar(20) NOT NULL,
  FirstName nvarchar(10) NOT NULL,
  Title nvarchar(30),
  TitleOfCourtesy nvarchar(25),
  BirthDate datetime,
  HireDate datetime,
  Address nvarchar(60),
  City nvarchar(15),
  Region nvarchar(15),
  PostalCode nvarchar(10),
  Country nvarchar(15),
  HomePhone nvarchar(24),
  Extension nvarchar(4),
  Photo image,
  Notes ntext,
  ReportsTo int REFERENCES Employees (EmployeeID),
  PhotoPath nvarchar(255)
);

CREATE TABLE Region (
  RegionID int NOT NULL PRIMARY KEY,
  RegionDescription nchar(50) NOT NULL
);

CREATE TABLE Territories (
  TerritoryID nvarchar(20) NOT NULL PRIMARY KEY,
  TerritoryDescription nchar(50) NOT NULL,
  RegionID int NOT NULL REFERENCES Region (RegionID)
);

CREATE TABLE EmployeeTerritories (
  EmployeeID int NOT NULL REFERENCES Employees (EmployeeID),
  TerritoryID nvarchar(20) NOT NULL REFERENCES Territories (TerritoryID),
  PRIMARY KEY (EmployeeID, TerritoryID)
);

CREATE TABLE [Employee Territories] (
  EmployeeID int NOT NULL REFERENCES Employees (EmployeeID),
  TerritoryID nvarchar(20) NOT NULL REFERENCES Territories (TerritoryID),
  [Test Field] nvarchar(50),
  PRIMARY KEY (EmployeeID, TerritoryID)
);

CREATE TABLE Images (
  ID INTEGER PRIMARY KEY,
  ShortDescription nvarchar(50),
  LongDescription ntext,
  ShortImage nvarchar(255),
  LongImage nvarchar(255),
  Priority int
);

CREATE TABLE Shippers (
  ShipperID INTEGER PRIMARY KEY,
  CompanyName nvarchar(40) NOT NULL,
  Phone nvarchar(24)
);

CREATE TABLE Suppliers (
  SupplierID INTEGER PRIMARY KEY,
  CompanyName nvarchar(40) NOT NULL,
  ContactName nvarchar(30),
  ContactTitle nvarchar(30),
  Address nvarchar(60),
  City nvarchar(15),
  Region nvarchar(15),
  PostalCode nvarchar(10),
  Country nvarchar(15),
  Phone nvarchar(24),
  Fax nvarchar(24),
  HomePage ntext
);

CREATE TABLE Products (
  ProductID INTEGER PRIMARY KEY,
  ProductName nvarchar(40) NOT NULL,
  SupplierID int REFERENCES Suppliers (SupplierID),
  CategoryID int REFERENCES Categories (CategoryID),
  QuantityPerUnit nvarchar(20),
  UnitPrice money DEFAULT 0 CHECK (UnitPrice >= 0),
  UnitsInStock smallint DEFAULT 0 CHECK (UnitsInStock >= 0),
  UnitsOnOrder smallint DEFAULT 0 CHECK (UnitsOnOrder >= 0),
  ReorderLevel smallint DEFAULT 0 CHECK (ReorderLevel >= 0),
  Discontinued bit NOT NULL DEFAULT 0
);

CREATE TABLE Orders (
  OrderID INTEGER PRIMARY KEY,
  CustomerID nchar(5) REFERENCES Customers (CustomerID),
  EmployeeID int REFERENCES Employees (EmployeeID),
  OrderDate datetime,
  RequiredDate datetime,
  ShippedDate datetime,
  ShipVia int REFERENCES Shippers (ShipperID),
  Freight money DEFAULT 0,
  ShipName nvarchar(40),
  ShipAddress nvarchar(60),
  ShipCity nvarchar(15),
  ShipRegion nvarchar(15),
  ShipPostalCode nvarchar(10),
  ShipCountry nvarchar(15)
);

CREATE TABLE [Order Details] (
  OrderID int NOT NULL REFERENCES Orders (OrderID),
  ProductID int NOT NULL REFERENCES Products (ProductID),
  UnitPrice money NOT NULL DEFAULT 0 CHECK (UnitPrice >= 0),
  Quantity smallint NOT NULL DEFAULT 1 CHECK (Quantity > 0),
  Discount real NOT NULL DEFAULT 0 CHECK (Discount >= 0 AND Discount <= 1),
  PRIMARY KEY (OrderID, ProductID)
);

-- Views (CONVERT(money, x) = ROUND(CAST(x AS REAL), 4): money keeps 4 decimals)

CREATE VIEW [Customer and Suppliers by City] AS
SELECT City, CompanyName, ContactName, 'Customers' AS Relationship FROM Customers
UNION
SELECT City, CompanyName, ContactName, 'Suppliers' FROM Suppliers;

CREATE VIEW [Alphabetical list of products] AS
SELECT Products.ProductID, Products.ProductName, Products.SupplierID, Products.CategoryID,
  Products.QuantityPerUnit, Products.UnitPrice, Products.UnitsInStock, Products.UnitsOnOrder,
  Products.ReorderLevel, Products.Discontinued, Categories.CategoryName
FROM Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID
WHERE Products.Discontinued = 0;

CREATE VIEW [Current Product List] AS
SELECT Product_List.ProductID, Product_List.ProductName
FROM Products AS Product_List
WHERE Product_List.Discontinued = 0;

CREATE VIEW [Orders Qry] AS
SELECT Orders.OrderID, Orders.CustomerID, Orders.EmployeeID, Orders.OrderDate, Orders.RequiredDate,
  Orders.ShippedDate, Orders.ShipVia, Orders.Freight, Orders.ShipName, Orders.ShipAddress, Orders.ShipCity,
  Orders.ShipRegion, Orders.ShipPostalCode, Orders.ShipCountry, Customers.CompanyName, Customers.Address,
  Customers.City, Customers.Region, Customers.PostalCode, Customers.Country
FROM Customers INNER JOIN Orders ON Customers.CustomerID = Orders.CustomerID;

CREATE VIEW [Products Above Average Price] AS
SELECT Products.ProductName, Products.UnitPrice
FROM Products
WHERE Products.UnitPrice > (SELECT AVG(UnitPrice) FROM Products);

CREATE VIEW [Products by Category] AS
SELECT Categories.CategoryName, Products.ProductName, Products.QuantityPerUnit, Products.UnitsInStock, Products.Discontinued
FROM Categories INNER JOIN Products ON Categories.CategoryID = Products.CategoryID
WHERE Products.Discontinued <> 1;

CREATE VIEW [Quarterly Orders] AS
SELECT DISTINCT Customers.CustomerID, Customers.CompanyName, Customers.City, Customers.Country
FROM Orders LEFT JOIN Customers ON Customers.CustomerID = Orders.CustomerID
WHERE Orders.OrderDate BETWEEN '1997-01-01' AND '1997-12-31 23:59:59';

CREATE VIEW [Invoices] AS
SELECT Orders.ShipName, Orders.ShipAddress, Orders.ShipCity, Orders.ShipRegion, Orders.ShipPostalCode,
  Orders.ShipCountry, Orders.CustomerID, Customers.CompanyName AS CustomerName, Customers.Address,
  Customers.City, Customers.Region, Customers.PostalCode, Customers.Country,
  (Employees.FirstName || ' ' || Employees.LastName) AS Salesperson,
  Orders.OrderID, Orders.OrderDate, Orders.RequiredDate, Orders.ShippedDate, Shippers.CompanyName AS ShipperName,
  [Order Details].ProductID, Products.ProductName, [Order Details].UnitPrice, [Order Details].Quantity,
  [Order Details].Discount,
  (ROUND(CAST(([Order Details].UnitPrice * Quantity * (1 - Discount) / 100) AS REAL), 4) * 100) AS ExtendedPrice,
  Orders.Freight
FROM Orders
  INNER JOIN Customers ON Customers.CustomerID = Orders.CustomerID
  INNER JOIN Employees ON Employees.EmployeeID = Orders.EmployeeID
  INNER JOIN [Order Details] ON Orders.OrderID = [Order Details].OrderID
  INNER JOIN Products ON Products.ProductID = [Order Details].ProductID
  INNER JOIN Shippers ON Shippers.ShipperID = Orders.ShipVia;

CREATE VIEW [Order Details Extended] AS
SELECT [Order Details].OrderID, [Order Details].ProductID, Products.ProductName, [Order Details].UnitPrice,
  [Order Details].Quantity, [Order Details].Discount,
  (ROUND(CAST(([Order Details].UnitPrice * Quantity * (1 - Discount) / 100) AS REAL), 4) * 100) AS ExtendedPrice
FROM Products INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID;

CREATE VIEW [Order Subtotals] AS
SELECT [Order Details].OrderID,
  SUM(ROUND(CAST(([Order Details].UnitPrice * Quantity * (1 - Discount) / 100) AS REAL), 4) * 100) AS Subtotal
FROM [Order Details]
GROUP BY [Order Details].OrderID;

CREATE VIEW [Product Sales for 1997] AS
SELECT Categories.CategoryName, Products.ProductName,
  SUM(ROUND(CAST(([Order Details].UnitPrice * Quantity * (1 - Discount) / 100) AS REAL), 4) * 100) AS ProductSales
FROM Categories
  INNER JOIN Products ON Categories.CategoryID = Products.CategoryID
  INNER JOIN [Order Details] ON Products.ProductID = [Order Details].ProductID
  INNER JOIN Orders ON Orders.OrderID = [Order Details].OrderID
WHERE Orders.ShippedDate BETWEEN '1997-01-01' AND '1997-12-31 23:59:59'
GROUP BY Categories.CategoryName, Products.ProductName;

CREATE VIEW [Category Sales for 1997] AS
SELECT [Product Sales for 1997].CategoryName, SUM([Product Sales for 1997].ProductSales) AS CategorySales
FROM [Product Sales for 1997]
GROUP BY [Product Sales for 1997].CategoryName;

CREATE VIEW [Sales by Category] AS
SELECT Categories.CategoryID, Categories.CategoryName, Products.ProductName,
  SUM([Order Details Extended].ExtendedPrice) AS ProductSales
FROM Categories
  INNER JOIN Products ON Categories.CategoryID = Products.CategoryID
  INNER JOIN [Order Details Extended] ON Products.ProductID = [Order Details Extended].ProductID
  INNER JOIN Orders ON Orders.OrderID = [Order Details Extended].OrderID
WHERE Orders.OrderDate BETWEEN '1997-01-01' AND '1997-12-31 23:59:59'
GROUP BY Categories.CategoryID, Categories.CategoryName, Products.ProductName;

CREATE VIEW [Sales Totals by Amount] AS
SELECT [Order Subtotals].Subtotal AS SaleAmount, Orders.OrderID, Customers.CompanyName, Orders.ShippedDate
FROM Customers
  INNER JOIN Orders ON Customers.CustomerID = Orders.CustomerID
  INNER JOIN [Order Subtotals] ON Orders.OrderID = [Order Subtotals].OrderID
WHERE [Order Subtotals].Subtotal > 2500
  AND Orders.ShippedDate BETWEEN '1997-01-01' AND '1997-12-31 23:59:59';

CREATE VIEW [Summary of Sales by Quarter] AS
SELECT Orders.ShippedDate, Orders.OrderID, [Order Subtotals].Subtotal
FROM Orders INNER JOIN [Order Subtotals] ON Orders.OrderID = [Order Subtotals].OrderID
WHERE Orders.ShippedDate IS NOT NULL;

CREATE VIEW [Summary of Sales by Year] AS
SELECT Orders.ShippedDate, Orders.OrderID, [Order Subtotals].Subtotal
FROM Orders INNER JOIN [Order Subtotals] ON Orders.OrderID = [Order Subtotals].OrderID
WHERE Orders.ShippedDate IS NOT NULL;

-- PROCEDURE CustOrderHist @CustomerID
SELECT ProductName, SUM(Quantity) AS Total
FROM Products P, [Order Details] OD, Orders O, Customers C
WHERE C.CustomerID = @CustomerID AND C.CustomerID = O.CustomerID AND O.OrderID = OD.OrderID AND OD.ProductID = P.ProductID
GROUP BY ProductName;

-- PROCEDURE CustOrdersDetail @OrderID
SELECT ProductName, ROUND(Od.UnitPrice, 2) AS UnitPrice, Quantity,
  CAST(ROUND(Discount * 100, 4) AS INTEGER) AS Discount,
  ROUND(CAST(Quantity * (1 - Discount) * Od.UnitPrice AS REAL), 2) AS ExtendedPrice
FROM Products P, [Order Details] Od
WHERE Od.ProductID = P.ProductID AND Od.OrderID = @OrderID;

-- PROCEDURE CustOrdersOrders @CustomerID
SELECT OrderID, OrderDate, RequiredDate, ShippedDate
FROM Orders
WHERE CustomerID = @CustomerID
ORDER BY OrderID;
