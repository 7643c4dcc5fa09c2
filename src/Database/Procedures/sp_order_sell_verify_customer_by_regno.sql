-- @customer_name nvarchar(50)
-- What any company keeps on its grey/black list about the customer (its register number).
SELECT COALESCE(st.fdep_name || ': ', '') || s.remark AS verify_description
FROM S3638 s LEFT JOIN S3638_Status st ON st.TABLE14 = s.status
WHERE s.fcom_no = @customer_name
ORDER BY s.id;
