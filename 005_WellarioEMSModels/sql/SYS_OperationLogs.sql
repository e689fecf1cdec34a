-- 系统日志（单据查询台）：记录时间在 [@StartTime, @EndTime] 内的操作日志；其余条件为空时不限：操作人（@Sys4CreateUserCode）、关键字（对象、动作、说明）、门店
SELECT * FROM SYS_OperationLog
WHERE Sys4CreateTime >= @StartTime AND Sys4CreateTime <= @EndTime
  AND (@Sys4CreateUserCode = '' OR UserCode = @Sys4CreateUserCode)
  AND (@Keyword = '' OR ModelName LIKE '%' || @Keyword || '%' OR Action LIKE '%' || @Keyword || '%' OR Description LIKE '%' || @Keyword || '%')
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || ShopCode || ',') > 0)
ORDER BY Sys4CreateTime
