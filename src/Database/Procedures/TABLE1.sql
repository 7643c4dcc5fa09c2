-- @CNo nvarchar(50)
-- The categories of one list status.
SELECT TABLE14, fdep_name FROM S3638_Category WHERE status = @CNo ORDER BY TABLE14;
