SELECT *
FROM PIM_Logy
WHERE (ReplyDateTime IS NULL OR ReplyDateTime = '')
  AND (ChargeUserCode = @UserCode OR IsShare = 1 OR ',' || ParticipateUserCodes || ',' LIKE '%,' || @UserCode || ',%')
