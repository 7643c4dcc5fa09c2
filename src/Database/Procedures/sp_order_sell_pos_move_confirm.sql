-- @order_id int
-- @edit_user_id int
-- @edit_user_login_name nvarchar(50)
-- @pos_move_description nvarchar(300)
-- Books a sell order's delivery document with the confirming note, once; bool says whether it was booked now.
UPDATE sell_order SET exp_booked = 1, pos_move_description = @pos_move_description, edit_user_id = @edit_user_id,
       edit_user_login_name = @edit_user_login_name, edit_date = datetime('now', 'localtime')
WHERE order_id = @order_id AND exp_booked = 0;
SELECT changes() > 0 AS bool, CASE WHEN changes() > 0 THEN '' ELSE 'Баримт өмнө нь батлагдсан байна.' END AS message;
