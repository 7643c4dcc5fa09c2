-- The tables and views the plug-in's SQL names, in SQLite's dialect (schema prefixes are dropped by the
-- SQL Server replacement); stored procedures are the files of Procedures/.

-- Payments of a sell order (FPayment).
CREATE TABLE OrderSellPayment (
    iID INTEGER PRIMARY KEY AUTOINCREMENT,
    iOrderID INT NOT NULL,
    fUldegdel DECIMAL(18,2) NOT NULL,
    dUgsunOgnoo DATETIME,
    sTailbar NVARCHAR(200),
    iCreUserID INT,
    dCreateDate DATETIME,
    sCreateComputer NVARCHAR(50)
);

-- P-items (FSetBuyerProduct): the products a supplier line can be matched to, with their unit price.
CREATE TABLE Product (
    ProductCode NVARCHAR(50) PRIMARY KEY,
    Name NVARCHAR(100),
    Unit NVARCHAR(20),
    Product_StockInPrice DECIMAL(18,4),
    Remark NVARCHAR(200)
);

-- Buyers' (customers') codes, each standing for one P-item.
CREATE TABLE Buyer (
    BuyerCode NVARCHAR(50) PRIMARY KEY,
    ProductCode NVARCHAR(50) NOT NULL REFERENCES Product (ProductCode),
    Name NVARCHAR(100),
    Unit NVARCHAR(20),
    Remark NVARCHAR(200)
);

-- Supplier item lines of a supply document (full_id), matched to an order (plan; NULL = none) and to a
-- buyer code and P-item with a quantity (Product_PriceEx). PartnerProduct_Price is the line's amount.
CREATE TABLE PartnerProduct (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    full_id NVARCHAR(50) NOT NULL,
    order_id INT,
    SeqNum INT NOT NULL,
    PartnerProductCode NVARCHAR(50),
    PartnerProductP NVARCHAR(50),
    PartnerPrice DECIMAL(18,4),
    PartnerProduct_Qty DECIMAL(18,2),
    PartnerProduct_Price DECIMAL(18,2),
    Currency NVARCHAR(10),
    BuyerCode NVARCHAR(50),
    ProductCode NVARCHAR(50),
    Product_PriceEx DECIMAL(18,4),
    BuyerChoose BIT NOT NULL DEFAULT 0
);
