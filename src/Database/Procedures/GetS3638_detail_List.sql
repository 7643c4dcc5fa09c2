-- @id int
-- One list entry, with who entered it and when (TABLE10).
SELECT fcom_no, fdep_name, agent AS TABLE4, r_memo AS TABLE5, status AS TABLE7, category AS TABLE8, flag AS TABLE9,
       user_id || ' ' || cre_date AS TABLE10, remark AS TABLE13
FROM S3638 WHERE id = @id;
