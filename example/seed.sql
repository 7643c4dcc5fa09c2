-- A small example data set for the start command, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar, iCreUserID, dCreateDate, sCreateComputer)
VALUES (1, 250000, '2026-12-01 00:00:00.000', 'Урьдчилгаа', 1, '2026-12-01 10:00:00.000', 'admin');

-- P-items and buyer codes that FSetBuyerProduct offers.
INSERT INTO Product (ProductCode, Name, Unit, Product_StockInPrice, Remark) VALUES
    ('P1', 'Гурил 25кг', 'шуудай', 42000, NULL), ('P2', 'Элсэн чихэр 1кг', 'ширхэг', 3800, NULL);
INSERT INTO Buyer (BuyerCode, ProductCode, Name, Unit, Remark) VALUES
    ('B1', 'P1', 'Талх үйлдвэр', 'шуудай', NULL), ('B2', 'P2', 'Кофе шоп', 'ширхэг', NULL);

-- The example company (com_regno 5551234 of example/Host/App.config) in this plug-in's settings: a supplier that
-- imports quantities from Excel, without Odoo.
INSERT INTO Config_App_Staff (staff_no, App_Key_Repository_Id, Is_Supplier_Baraa_Zaldatec, Is_Supplier_Has_Odoo) VALUES ('5551234', 12, 1, 0);

-- Order 1 (that of the payment above) with its lines: `bash example/start PMain 1` opens the list on its date.
INSERT INTO Sto_Order (order_id, order_number, order_date) VALUES (1, 'SO-0001', '2026-12-01 00:00:00.000');
INSERT INTO Sto_Order_Line (order_id, line_no, product_code, qty, price) VALUES (1, 1, 'P1', 10, 42000), (1, 2, 'P2', 50, 3800);

-- Warehouses of the Excel quantity import, and the grey/black list's statuses, categories and partner picker.
INSERT INTO Warehouse (warehouse_id, text) VALUES (1, 'Төв агуулах'), (2, 'Салбар');
INSERT INTO S3638_Status (TABLE14, fdep_name) VALUES ('G', 'Саарал'), ('B', 'Хар');
INSERT INTO S3638_Category (TABLE14, status, fdep_name) VALUES ('G1', 'G', 'Төлбөр хоцроосон'), ('B1', 'B', 'Залилан');
INSERT INTO S3638_Partner (fcom_no, fdep_name, agent, r_memo) VALUES ('5011111', 'Номин ХХК', 'Бат', NULL);
