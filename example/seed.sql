-- A small example data set for the start command, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar, iCreUserID, dCreateDate, sCreateComputer)
VALUES (1, 250000, '2026-12-01 00:00:00.000', 'Урьдчилгаа', 1, '2026-12-01 10:00:00.000', 'admin');
