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

-- Odoo partner pulls (FOdooERP_Tatah_1): the requests sent for a company register number, and the partner ids
-- Odoo gave back for it, each scoped to the database that asked.
CREATE TABLE odoo_erp_getpartners_request_logs (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    regno NVARCHAR(50) NOT NULL,
    db_name NVARCHAR(50),
    request_date DATETIME
);
CREATE TABLE odoo_erp_getpartners_1 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    regno NVARCHAR(50) NOT NULL,
    db_name NVARCHAR(50),
    partner_id INT NOT NULL
);

-- Odoo calls logged per object (a sale's full_id): 'do_transfer' when it is sent, 'call_pos_order_odoo' when
-- Odoo has taken it in.
CREATE TABLE odoo_erp_logs_1 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    object_id NVARCHAR(50) NOT NULL,
    action_type NVARCHAR(50) NOT NULL,
    log_date DATETIME
);

-- Grey/black list (FBlackList_Manage): the list statuses, the categories of each status (status), the
-- companies the partner picker offers, and the entries a company (icom_no) keeps on another one (fcom_no).
CREATE TABLE S3638_Status (
    TABLE14 NVARCHAR(50) PRIMARY KEY,
    fdep_name NVARCHAR(200) NOT NULL
);
CREATE TABLE S3638_Category (
    TABLE14 NVARCHAR(50) PRIMARY KEY,
    status NVARCHAR(50) NOT NULL REFERENCES S3638_Status (TABLE14),
    fdep_name NVARCHAR(200) NOT NULL
);
CREATE TABLE S3638_Partner (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    fcom_no NVARCHAR(50) NOT NULL,
    fdep_name NVARCHAR(200) NOT NULL,
    agent NVARCHAR(200),
    r_memo NVARCHAR(300)
);
CREATE TABLE S3638 (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    icom_no NVARCHAR(50),
    fcom_no NVARCHAR(50) NOT NULL,
    fdep_name NVARCHAR(200) NOT NULL,
    agent NVARCHAR(200),
    remark NVARCHAR(500) NOT NULL,
    status NVARCHAR(50),
    category NVARCHAR(50),
    r_memo NVARCHAR(300),
    flag BIT,
    user_id INT,
    cre_date DATETIME,
    edit_date DATETIME
);

-- Black-list rows by plate number (FBlackList_OneToOthers), each kept by a company (com_regno).
CREATE TABLE BlackList_Regno (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    com_regno NVARCHAR(50) NOT NULL,
    regno NVARCHAR(50) NOT NULL,
    comment NVARCHAR(300),
    startdate DATETIME,
    enddate DATETIME,
    short_cust_data NVARCHAR(50),
    cust_data NVARCHAR(50)
);

-- Warehouses, and the quantities of each product on a date in a warehouse (the Excel import of PMain).
CREATE TABLE Warehouse (
    warehouse_id INTEGER PRIMARY KEY,
    text NVARCHAR(100) NOT NULL
);
CREATE TABLE Warehouse_Qty (
    warehouse_id INT NOT NULL REFERENCES Warehouse (warehouse_id),
    qty_date DATETIME NOT NULL,
    product_code NVARCHAR(50) NOT NULL,
    qty DECIMAL(18,2) NOT NULL,
    PRIMARY KEY (warehouse_id, qty_date, product_code)
);

-- Sell orders (Manage): the customers, the order header, its lines, and its deliveries (supply documents,
-- full_id; their supplier lines are PartnerProduct). customer_code is the customer's register number.
CREATE TABLE customer (
    customer_id INTEGER PRIMARY KEY,
    customer_code NVARCHAR(50) NOT NULL,
    customer_name NVARCHAR(200) NOT NULL,
    status_id INT NOT NULL DEFAULT 0
);
CREATE TABLE sell_order (
    order_id INTEGER PRIMARY KEY,
    order_number NVARCHAR(50) NOT NULL,
    order_date DATETIME NOT NULL,
    customer_id INT REFERENCES customer (customer_id),
    receiver_customer_id INT REFERENCES customer (customer_id),
    status_id INT NOT NULL DEFAULT 0,
    description NVARCHAR(500),
    note NVARCHAR(500),
    receiver_name NVARCHAR(100),
    receiver_rd NVARCHAR(50),
    receiver_phone NVARCHAR(50),
    car_number NVARCHAR(50),
    receiver_email NVARCHAR(100),
    receiver_address NVARCHAR(300),
    is_have_manual_zasaherh BIT,
    is_show_supply_status BIT,
    is_buyer_product_on_seller BIT,
    pos_move_description NVARCHAR(300),
    exp_booked BIT NOT NULL DEFAULT 0,
    edit_user_id INT,
    edit_user_login_name NVARCHAR(50),
    edit_date DATETIME,
    cancel_date DATETIME,
    cancel_user_id INT,
    cancel_agent NVARCHAR(50),
    cancel_note NVARCHAR(300)
);
CREATE TABLE sell_order_item (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    order_id INT NOT NULL REFERENCES sell_order (order_id),
    product_name NVARCHAR(200) NOT NULL,
    product_qty DECIMAL(18,2) NOT NULL,
    unitsPrice DECIMAL(18,2) NOT NULL
);
CREATE TABLE sell_order_supply (
    full_id NVARCHAR(50) PRIMARY KEY,
    order_id INT NOT NULL REFERENCES sell_order (order_id),
    move_date DATETIME NOT NULL,
    edi_send_time DATETIME,
    amount DECIMAL(18,2) NOT NULL,
    status_id INT NOT NULL DEFAULT 0
);

-- The payments of a sell order as Manage reads and deletes them: FPayment's rows.
CREATE VIEW sell_order_Payment AS
    SELECT iID AS iid, iOrderID AS sell_order_id, dUgsunOgnoo AS payment_date, fUldegdel AS too_tulult, sTailbar AS description
    FROM OrderSellPayment;
CREATE TRIGGER sell_order_Payment_delete INSTEAD OF DELETE ON sell_order_Payment
BEGIN
    DELETE FROM OrderSellPayment WHERE iID = OLD.iid;
END;
CREATE VIEW v_sell_order_Payment AS SELECT * FROM sell_order_Payment;

-- The host's per-company settings of an application (PMain reads App_Key_Repository_Id 12, this plug-in): whether
-- the company (staff_no, its register number) is a supplier that imports quantities from Excel, and whether it
-- has Odoo.
CREATE TABLE Config_App_Staff (
    staff_no NVARCHAR(50) NOT NULL,
    App_Key_Repository_Id INT NOT NULL,
    Is_Supplier_Baraa_Zaldatec BIT,
    Is_Supplier_Has_Odoo BIT,
    PRIMARY KEY (staff_no, App_Key_Repository_Id)
);

-- The orders as PMain reads them by id (their date).
CREATE VIEW Sto_Order AS SELECT * FROM sell_order;
