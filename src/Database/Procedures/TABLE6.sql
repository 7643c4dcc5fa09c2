-- The grey/black list statuses.
SELECT TABLE14, fdep_name FROM S3638_Status ORDER BY TABLE14;
