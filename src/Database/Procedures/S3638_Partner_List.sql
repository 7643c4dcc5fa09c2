-- The companies the partner picker offers, with the status and category of their latest list entry.
SELECT p.fcom_no, p.fdep_name, p.agent AS TABLE4, p.r_memo AS TABLE5,
       (SELECT s.status FROM S3638 s WHERE s.fcom_no = p.fcom_no ORDER BY s.id DESC LIMIT 1) AS TABLE7,
       (SELECT s.category FROM S3638 s WHERE s.fcom_no = p.fcom_no ORDER BY s.id DESC LIMIT 1) AS TABLE8
FROM S3638_Partner p
ORDER BY p.fdep_name;
