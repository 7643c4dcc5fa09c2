-- @regno nvarchar(50)
-- @com_regno nvarchar(50)
-- The black-list rows of one plate number kept by that company; diff is the length of each in days.
SELECT regno, comment, startdate, enddate, short_cust_data, cust_data, julianday(enddate) - julianday(startdate) AS diff
FROM BlackList_Regno WHERE regno = @regno AND com_regno = @com_regno
ORDER BY startdate;
