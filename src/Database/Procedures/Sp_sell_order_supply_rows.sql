-- @order_id int
-- @readOnly bit
-- The lines of a sell order with their amounts (the lines are the same whatever the editor's read-only flag).
SELECT product_name, product_qty, unitsPrice, product_qty * unitsPrice AS szm_with_tax, product_qty * unitsPrice AS amount_sell
FROM sell_order_item WHERE order_id = @order_id
ORDER BY id;
