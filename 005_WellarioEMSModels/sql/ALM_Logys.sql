SELECT *
FROM PIM_Logy
WHERE ReplyDateTime IS NULL OR ReplyDateTime = ''
