-- @order_id int
-- @edit_user_id int
-- @edit_user_login_name nvarchar(50)
-- Marks a sell order as delivered in full rows: its ordered products are no longer matched on the seller.
UPDATE sell_order SET is_buyer_product_on_seller = 0, edit_user_id = @edit_user_id,
       edit_user_login_name = @edit_user_login_name, edit_date = datetime('now', 'localtime')
WHERE order_id = @order_id;
