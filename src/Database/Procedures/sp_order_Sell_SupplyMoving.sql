-- @order_id int
-- The deliveries of a sell order with their amount and status (0 new, 1 sent, 2 received).
SELECT full_id, move_date AS pmd_move_date, edi_send_time AS pmd_edi_send_time, amount AS szm_with_tax, status_id AS STATUS_ID,
       CASE status_id WHEN 0 THEN 'Шинэ' WHEN 1 THEN 'Илгээсэн' WHEN 2 THEN 'Хүлээн авсан' END AS STATUS
FROM sell_order_supply WHERE order_id = @order_id
ORDER BY move_date, full_id;
