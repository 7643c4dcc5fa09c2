-- @icom_no nvarchar(50)
-- @fcom_no nvarchar(50)
-- @fdep_name nvarchar(200)
-- @agent nvarchar(200)
-- @Remark nvarchar(500)
-- @GrayBlackListStatus nvarchar(50)
-- @学院 nvarchar(50)
-- @TABLE10 nvarchar(300)
-- @TABLE11 bit
-- @TABLE12 int
-- Adds a list entry and gives back its id.
INSERT INTO S3638 (icom_no, fcom_no, fdep_name, agent, remark, status, category, r_memo, flag, user_id, cre_date)
VALUES (@icom_no, @fcom_no, @fdep_name, @agent, @Remark, @GrayBlackListStatus, @学院, @TABLE10, @TABLE11, @TABLE12, datetime('now', 'localtime'));
SELECT last_insert_rowid();
