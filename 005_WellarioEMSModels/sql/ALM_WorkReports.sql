SELECT *
FROM PIM_WorkReport
WHERE (ReplyDateTime IS NULL OR ReplyDateTime = '')
  AND RecieveUserCode = @UserCode
