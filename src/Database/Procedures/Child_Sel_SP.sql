-- @order_id int
-- The lines of one order (PMain's detail grid), with the product's name and each line's amount.
SELECT l.order_id, l.line_no, l.product_code, p.Name, l.qty, l.price, l.qty * l.price AS amount
FROM Sto_Order_Line l LEFT JOIN Product p ON p.ProductCode = l.product_code
WHERE l.order_id = @order_id
ORDER BY l.line_no;
