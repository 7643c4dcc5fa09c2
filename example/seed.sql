-- A small example data set for the start command, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar, iCreUserID, dCreateDate, sCreateComputer)
VALUES (1, 250000, '2026-12-01 00:00:00.000', 'Урьдчилгаа', 1, '2026-12-01 10:00:00.000', 'admin');

-- P-items and buyer codes that FSetBuyerProduct offers.
INSERT INTO Product (ProductCode, Name, Unit, Product_StockInPrice, Remark) VALUES
    ('P1', 'Гурил 25кг', 'шуудай', 42000, NULL), ('P2', 'Элсэн чихэр 1кг', 'ширхэг', 3800, NULL);
INSERT INTO Buyer (BuyerCode, ProductCode, Name, Unit, Remark) VALUES
    ('B1', 'P1', 'Талх үйлдвэр', 'шуудай', NULL), ('B2', 'P2', 'Кофе шоп', 'ширхэг', NULL);
