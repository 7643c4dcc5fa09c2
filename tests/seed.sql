-- The tests' own rows, added to a fresh database built from src/Database.
INSERT INTO OrderSellPayment (iOrderID, fUldegdel, dUgsunOgnoo, sTailbar) VALUES (7, 150000, '2026-11-02 00:00:00.000', 'first half');
