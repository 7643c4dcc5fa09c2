-- @posmove_full_id nvarchar(50)
-- A row once Odoo has taken in the sale of that full_id.
SELECT object_id FROM odoo_erp_logs_1 WHERE object_id = @posmove_full_id AND action_type = 'call_pos_order_odoo';
