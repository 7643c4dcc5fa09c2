-- The tests' own rows, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar) VALUES (7, 150000, '2026-11-02 00:00:00.000', 'first half');

-- FSetBuyerProduct: P-items, buyer codes, and supplier lines of supplies S-100 (order 7) and S-300 (order 9).
-- S-100 holds a line to match, a matched line, and two lines the dialog drops (price 0, no code).
INSERT INTO Product (ProductCode, Name, Unit, Product_StockInPrice, Remark) VALUES
    ('P1', 'Flour 25kg', 'bag', 10, NULL), ('P2', 'Sugar 1kg', 'pack', 4.5, 'white'), ('P3', 'Salt 1kg', 'pack', 1.2, NULL);
INSERT INTO Buyer (BuyerCode, ProductCode, Name, Unit, Remark) VALUES
    ('B1', 'P1', 'Bakery flour', 'bag', NULL), ('B2', 'P2', 'Cafe sugar', 'pack', NULL);
INSERT INTO PartnerProduct (full_id, order_id, SeqNum, PartnerProductCode, PartnerProductP, PartnerPrice, PartnerProduct_Qty, PartnerProduct_Price, Currency, BuyerCode, ProductCode, Product_PriceEx) VALUES
    ('S-100', 7, 1, 'M-01', 'PP-01', 2, 10, 20, 'USD', NULL, NULL, NULL),
    ('S-100', 7, 2, 'M-02', 'PP-02', 1.5, 20, 30, 'USD', 'B2', 'P2', 8),
    ('S-100', 7, 3, 'M-03', 'PP-03', 0, 5, 0, 'USD', NULL, NULL, NULL),
    ('S-100', 7, 4, NULL, 'PP-04', 3, 1, 3, 'USD', NULL, NULL, NULL),
    ('S-300', 9, 1, 'M-31', 'PP-31', 4, 5, 20, 'USD', NULL, NULL, NULL);

-- FOdooERP_Tatah_1: a partner id pulled for 5000001 (with its request), a request for 5000002 that got none,
-- and the sale S-500 that Odoo has taken in.
INSERT INTO odoo_erp_getpartners_request_logs (regno, db_name) VALUES ('5000001', 'TelvaTo'), ('5000002', 'TelvaTo');
INSERT INTO odoo_erp_getpartners_1 (regno, db_name, partner_id) VALUES ('5000001', 'TelvaTo', 42);
INSERT INTO odoo_erp_logs_1 (object_id, action_type) VALUES ('S-500', 'do_transfer'), ('S-500', 'call_pos_order_odoo');

-- Grey/black list: statuses with their categories, a company of the partner picker, an entry (id 1) of the tests'
-- company 1234567, and two plate-number rows of that company (and one of another).
INSERT INTO S3638_Status (TABLE14, fdep_name) VALUES ('G', 'Grey'), ('B', 'Black');
INSERT INTO S3638_Category (TABLE14, status, fdep_name) VALUES ('G1', 'G', 'Late payment'), ('B1', 'B', 'Fraud'), ('B2', 'B', 'Theft');
INSERT INTO S3638_Partner (fcom_no, fdep_name, agent, r_memo) VALUES ('5011111', 'Nomin LLC', 'Bat', 'partner since 2020');
INSERT INTO S3638 (icom_no, fcom_no, fdep_name, agent, remark, status, category, r_memo, flag, user_id, cre_date)
VALUES ('1234567', '5022222', 'Gobi LLC', 'Dorj', 'paid late twice', 'G', 'G1', NULL, 0, 3, '2026-10-01 09:00:00');
INSERT INTO BlackList_Regno (com_regno, regno, comment, startdate, enddate, short_cust_data, cust_data) VALUES
    ('1234567', '1234УБА', 'unpaid rent', '2026-01-01 00:00:00', '2026-01-11 12:00:00', 'УЕ89', 'УЕ89010101'),
    ('1234567', '1234УБА', 'damage', '2026-03-01 00:00:00', '2026-03-02 00:00:00', 'АА90', 'АА90020202'),
    ('7654321', '1234УБА', 'other company', '2026-01-01 00:00:00', '2026-01-02 00:00:00', 'ББ91', 'ББ91030303');

-- Warehouses of the Excel quantity import.
INSERT INTO Warehouse (warehouse_id, text) VALUES (1, 'Main'), (2, 'Branch');

-- Manage: order 20 of a customer no longer active (the chooser lists it through the order), two lines (400) and a
-- payment (150).
INSERT INTO customer (customer_id, customer_code, customer_name, status_id) VALUES (20, '5044444', 'Tenger LLC', 1), (21, '5055555', 'Altai LLC', 0);
INSERT INTO sell_order (order_id, order_number, order_date, customer_id, status_id, description, note, is_show_supply_status)
VALUES (20, 'SO-20', '2026-11-20 00:00:00.000', 20, 0, 'monthly', 'morning delivery', NULL);
INSERT INTO sell_order_item (order_id, product_name, product_qty, unitsPrice) VALUES (20, 'Flour 25kg', 3, 100), (20, 'Sugar 1kg', 2, 50);
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar) VALUES (20, 150, '2026-11-21 00:00:00.000', 'advance');

-- PMain: the settings of the tests' company (a supplier with the Excel import, without Odoo) and of 7654321 (Odoo,
-- no Excel import; its row of another application, 13, says the opposite), and order 7, whose date PMain takes
-- when the host passes its id.
INSERT INTO Config_App_Staff (staff_no, App_Key_Repository_Id, Is_Supplier_Baraa_Zaldatec, Is_Supplier_Has_Odoo) VALUES
    ('1234567', 12, 1, 0), ('7654321', 12, 0, 1), ('7654321', 13, 1, 0);
INSERT INTO sell_order (order_id, order_number, order_date) VALUES (7, 'SO-7', '2026-11-02 00:00:00.000');
