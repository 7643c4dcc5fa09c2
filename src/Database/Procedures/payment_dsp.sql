-- @intOrderID int
-- @sysUserID int
-- @VC_AGENTCODE nvarchar(50)
-- @VC_NOTE nvarchar(300)
-- Cancels an order with the reason given (the order list's web procedure): order_cancel says whether it did,
-- "order-adjustment" why not.
SELECT CASE WHEN EXISTS (SELECT 1 FROM sell_order WHERE order_id = @intOrderID AND cancel_date IS NULL) THEN 1 ELSE 0 END AS order_cancel,
       CASE WHEN EXISTS (SELECT 1 FROM sell_order WHERE order_id = @intOrderID AND cancel_date IS NULL) THEN ''
            ELSE 'Захиалга олдсонгүй эсвэл аль хэдийн буцаагдсан.' END AS "order-adjustment";
UPDATE sell_order SET cancel_date = datetime('now', 'localtime'), cancel_user_id = @sysUserID, cancel_agent = @VC_AGENTCODE,
       cancel_note = @VC_NOTE
WHERE order_id = @intOrderID AND cancel_date IS NULL;
