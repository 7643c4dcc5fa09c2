-- @order_id int
-- @customer_id int
-- @description nvarchar(500)
-- @edit_user_id int
-- @edit_user_login_name nvarchar(50)
-- Sets the customer and the description of a sell order.
UPDATE sell_order SET customer_id = @customer_id, description = @description, edit_user_id = @edit_user_id,
       edit_user_login_name = @edit_user_login_name, edit_date = datetime('now', 'localtime')
WHERE order_id = @order_id;
