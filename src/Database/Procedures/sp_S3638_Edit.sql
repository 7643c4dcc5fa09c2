-- @id int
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
-- Changes a list entry.
UPDATE S3638 SET fcom_no = @fcom_no, fdep_name = @fdep_name, agent = @agent, remark = @Remark, status = @GrayBlackListStatus,
       category = @学院, r_memo = @TABLE10, flag = @TABLE11, user_id = @TABLE12, edit_date = datetime('now', 'localtime')
WHERE id = @id;
