-- @warehouse_id int
-- @qty_date datetime
-- @product_code nvarchar(50)
-- @qty decimal(18,2)
-- Sets the quantity of one product on that date in that warehouse.
INSERT OR REPLACE INTO Warehouse_Qty (warehouse_id, qty_date, product_code, qty) VALUES (@warehouse_id, @qty_date, @product_code, @qty);
