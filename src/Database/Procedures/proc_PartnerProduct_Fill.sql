-- @order_id int
-- The two lookup lists of FSetBuyerProduct, each with the P-item's unit price: the buyer codes with the
-- P-item each stands for, and the P-items with a buyer code that stands for them.
SELECT b.BuyerCode, b.ProductCode, b.Name, b.Unit, p.Product_StockInPrice, b.Remark
FROM Buyer b JOIN Product p ON p.ProductCode = b.ProductCode
ORDER BY b.BuyerCode;
SELECT p.ProductCode, (SELECT MIN(b.BuyerCode) FROM Buyer b WHERE b.ProductCode = p.ProductCode) AS BuyerCode,
       p.Name, p.Unit, p.Product_StockInPrice, p.Remark
FROM Product p
ORDER BY p.ProductCode;
