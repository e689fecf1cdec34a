SELECT *
FROM PIM_WorkReport
WHERE (ReadCompleteTime IS NULL OR ReadCompleteTime = '')
  AND RecieveUserCode = @UserCode
