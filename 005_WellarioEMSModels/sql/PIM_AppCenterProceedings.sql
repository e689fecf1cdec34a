-- 办公中心：@UserCode 的进行中（未关闭）任务与未回复的工作日志（为其负责、参与、创建或共享的），以及在有效期内（@Now 起）的通知
SELECT '任务' AS 类型, Title AS 标题, StartTime AS 开始时间, EndTime AS 结束时间, Acc4CustomerName AS 客户, Acc4ChargeUserName AS 负责人,
  Acc4ParticipateUserNames AS 参与人, Description AS 内容, Acc4Sys4CreateUserName AS 创建人, Sys4CreateTime AS 创建时间
FROM PIM_Mission
WHERE IsLocked = 0 AND (ChargeUserCode = @UserCode OR Sys4CreateUserCode = @UserCode OR IsShare = 1
  OR instr(',' || ParticipateUserCodes || ',', ',' || @UserCode || ',') > 0)
UNION ALL
SELECT '日志', Title, Sys4CreateTime, NULL, Acc4CustomerName, Acc4ChargeUserName, Acc4ParticipateUserNames, Description, Acc4Sys4CreateUserName, Sys4CreateTime
FROM PIM_Logy
WHERE (ReplyDateTime IS NULL OR ReplyDateTime = '') AND (ChargeUserCode = @UserCode OR Sys4CreateUserCode = @UserCode OR IsShare = 1
  OR instr(',' || ParticipateUserCodes || ',', ',' || @UserCode || ',') > 0)
UNION ALL
SELECT '通知', Title, Sys4CreateTime, ValidDate, '', Acc4ChargeUserName, '', Description, Acc4Sys4CreateUserName, Sys4CreateTime
FROM PIM_Inform
WHERE ValidDate IS NULL OR ValidDate >= @Now
ORDER BY 开始时间 DESC
