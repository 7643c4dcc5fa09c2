-- A small example data set for the start command, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar, iCreUserID, dCreateDate, sCreateComputer)
VALUES (1, 250000, '2026-12-01 00:00:00.000', 'Урьдчилгаа', 1, '2026-12-01 10:00:00.000', 'admin');

-- P-items and buyer codes that FSetBuyerProduct offers.
INSERT INTO Product (ProductCode, Name, Unit, Product_StockInPrice, Remark) VALUES
    ('P1', 'Гурил 25кг', 'шуудай', 42000, NULL), ('P2', 'Элсэн чихэр 1кг', 'ширхэг', 3800, NULL);
INSERT INTO Buyer (BuyerCode, ProductCode, Name, Unit, Remark) VALUES
    ('B1', 'P1', 'Талх үйлдвэр', 'шуудай', NULL), ('B2', 'P2', 'Кофе шоп', 'ширхэг', NULL);

-- Sell orders that Manage opens (`bash example/start Manage 1`): order 1 of Номин ХХК with two lines (610000), the
-- payment above (250000) and a delivery; order 2 of a customer no longer active.
INSERT INTO customer (customer_id, customer_code, customer_name, status_id) VALUES
    (1, '5011111', 'Номин ХХК', 0), (2, '5022222', 'Говь ХХК', 0), (3, '5033333', 'Хаан Трейд ХХК', 1);
INSERT INTO sell_order (order_id, order_number, order_date, customer_id, status_id, description, note, receiver_name,
    receiver_rd, receiver_phone, car_number, receiver_email, receiver_address, is_have_manual_zasaherh,
    is_show_supply_status, is_buyer_product_on_seller) VALUES
    (1, 'SO-0001', '2026-12-01 00:00:00.000', 1, 0, 'Сарын захиалга', 'Өглөө хүргэнэ', 'Бат', 'УЕ89010101', '99112233',
     '1234УБА', 'bat@nomin.mn', 'Улаанбаатар, СБД, 1-р хороо', 0, 1, 1),
    (2, 'SO-0002', '2026-12-03 00:00:00.000', 3, 0, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 0);
INSERT INTO sell_order_item (order_id, product_name, product_qty, unitsPrice) VALUES
    (1, 'Гурил 25кг', 10, 42000), (1, 'Элсэн чихэр 1кг', 50, 3800), (2, 'Гурил 25кг', 2, 42000);
INSERT INTO sell_order_supply (full_id, order_id, move_date, edi_send_time, amount, status_id) VALUES
    ('S-1001', 1, '2026-12-02 00:00:00.000', NULL, 210000, 0);

-- The example company (com_regno 5551234 of example/Host/App.config) in this plug-in's settings: a supplier that
-- imports quantities from Excel, without Odoo.
INSERT INTO Config_App_Staff (staff_no, App_Key_Repository_Id, Is_Supplier_Baraa_Zaldatec, Is_Supplier_Has_Odoo) VALUES ('5551234', 12, 1, 0);

-- Warehouses of the Excel quantity import, and the grey/black list's statuses, categories and partner picker.
INSERT INTO Warehouse (warehouse_id, text) VALUES (1, 'Төв агуулах'), (2, 'Салбар');
INSERT INTO S3638_Status (TABLE14, fdep_name) VALUES ('G', 'Саарал'), ('B', 'Хар');
INSERT INTO S3638_Category (TABLE14, status, fdep_name) VALUES ('G1', 'G', 'Төлбөр хоцроосон'), ('B1', 'B', 'Залилан');
INSERT INTO S3638_Partner (fcom_no, fdep_name, agent, r_memo) VALUES ('5011111', 'Номин ХХК', 'Бат', NULL);
