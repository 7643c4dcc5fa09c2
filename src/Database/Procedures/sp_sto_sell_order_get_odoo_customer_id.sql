-- @reg_no nvarchar(50)
-- The customer of that register number.
SELECT customer_id FROM customer WHERE customer_code = @reg_no;
