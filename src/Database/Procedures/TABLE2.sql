-- @id int
-- One company of the partner list, by its id.
SELECT fcom_no, fdep_name, agent AS TABLE4, r_memo AS TABLE5 FROM S3638_Partner WHERE id = @id;
