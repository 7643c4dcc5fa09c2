-- @order_id int
-- @edit_user_id int
-- @edit_user_login_name nvarchar(50)
-- @pos_move_description nvarchar(300)
-- Sets the description of a sell order's delivery document; bool says whether the order was found.
UPDATE sell_order SET pos_move_description = @pos_move_description, edit_user_id = @edit_user_id,
       edit_user_login_name = @edit_user_login_name, edit_date = datetime('now', 'localtime')
WHERE order_id = @order_id;
SELECT changes() > 0 AS bool, CASE WHEN changes() > 0 THEN '' ELSE 'Захиалга олдсонгүй.' END AS message;
