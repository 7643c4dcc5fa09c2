-- @order_id int
-- The lines of one order (PMain's detail grid), with each line's amount.
SELECT order_id, id AS line_no, product_name, product_qty, unitsPrice, product_qty * unitsPrice AS amount
FROM sell_order_item
WHERE order_id = @order_id
ORDER BY id;
