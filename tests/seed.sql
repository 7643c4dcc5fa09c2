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
