-- Tables of the setup pages. Supplier, Brand and ProductGroup fill the Product Setup page's
-- dropdowns; their own setup pages are outside this part of the program.
CREATE TABLE Supplier (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SupplierName NVARCHAR(100) NOT NULL
)
GO
CREATE TABLE Brand (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    BrandName NVARCHAR(100) NOT NULL
)
GO
CREATE TABLE ProductGroup (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    GroupName NVARCHAR(100) NOT NULL
)
GO
CREATE TABLE Product (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    SupplierId INT NOT NULL,
    BrandId INT NOT NULL,
    GroupId INT NOT NULL,
    ProductName NVARCHAR(200) NOT NULL,
    BarCode NVARCHAR(100) NULL,
    ModelNo NVARCHAR(100) NULL,
    Photo NVARCHAR(260) NULL,
    Photopath NVARCHAR(300) NULL,
    CPU DECIMAL(18,2) NULL,
    RPU DECIMAL(18,2) NULL,
    Discount DECIMAL(18,2) NULL,
    IsActive BIT NOT NULL
)
GO
CREATE TABLE Customer (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(200) NOT NULL,
    Gurdian NVARCHAR(200) NULL,
    NID NVARCHAR(50) NULL,
    Mobile NVARCHAR(50) NULL,
    Email NVARCHAR(200) NULL,
    Address NVARCHAR(500) NULL,
    Photo NVARCHAR(300) NULL,
    IsActive BIT NOT NULL
)
GO
