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
