-- @order_id int
-- One sell order with its customer's code, the total of its lines and the total paid on it.
SELECT o.order_id, o.order_date, o.order_number, o.customer_id AS order_customer_id, o.receiver_customer_id,
       c.customer_code, c.customer_name, o.status_id, o.description, o.note,
       COALESCE((SELECT SUM(i.product_qty * i.unitsPrice) FROM sell_order_item i WHERE i.order_id = o.order_id), 0) AS total_amount,
       COALESCE((SELECT SUM(p.fUldegdel) FROM OrderSellPayment p WHERE p.iOrderID = o.order_id), 0) AS paid_amount,
       o.receiver_name, o.receiver_rd, o.receiver_phone, o.car_number, o.receiver_email, o.receiver_address,
       o.is_have_manual_zasaherh, o.is_show_supply_status, o.is_buyer_product_on_seller
FROM sell_order o LEFT JOIN customer c ON c.customer_id = o.customer_id
WHERE o.order_id = @order_id;
