-- @customer_name nvarchar(50)
-- @verify_regno nvarchar(50)
-- What the company (verify_regno) keeps on its grey/black list about the customer (its register number).
SELECT COALESCE(st.fdep_name || ': ', '') || s.remark AS verify_description
FROM S3638 s LEFT JOIN S3638_Status st ON st.TABLE14 = s.status
WHERE s.icom_no = @verify_regno AND s.fcom_no = @customer_name
ORDER BY s.id;
