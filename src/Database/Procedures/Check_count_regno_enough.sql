-- @regno nvarchar(50)
-- The Odoo partner id pulled for that company register number, once there is one.
SELECT partner_id FROM odoo_erp_getpartners_1 WHERE regno = @regno ORDER BY id DESC;
