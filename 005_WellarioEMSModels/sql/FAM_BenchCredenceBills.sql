-- 凭证查询（单据查询台 + 特征条件面板）：创建时间在 [@StartTime, @EndTime] 内；其余条件为空（或未勾选）时不限
SELECT * FROM FAM_CredenceBill
WHERE Sys4CreateTime >= @StartTime AND Sys4CreateTime <= @EndTime
  AND (@ChargeUserCode = '' OR ChargeUserCode = @ChargeUserCode)
  AND (@CheckUserCode = '' OR CheckUserCode = @CheckUserCode)
  AND (@Sys4CreateUserCode = '' OR Sys4CreateUserCode = @Sys4CreateUserCode)
  AND (@IsChecked = 0 OR IsChecked = 1) AND (@IsNotChecked = 0 OR IsChecked = 0)
  AND (@Keyword = '' OR Code LIKE '%' || @Keyword || '%' OR Remark LIKE '%' || @Keyword || '%')
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || ShopCode || ',') > 0)
  AND (@CreateDateFrom = '' OR Sys4CreateTime >= @CreateDateFrom)
ORDER BY Sys4CreateTime
