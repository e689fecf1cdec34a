-- 财务中心：收入单、支出单各一行（科目为收入/成本科目，账户为入账/出账科目），业务日期在 [@StartTime, @EndTime] 内；
-- 其余条件为空（或未勾选）时不限：科目（借贷任一方，含下级科目）、经办人、审核人、已审核/未审核、支付方式、门店
WITH b AS (
  SELECT '收入' AS Kind, Code, BusiDate, PayCompany AS Summary, CreditAccountCode AS ItemCode, DebitAccountCode AS MoneyCode, Amount AS Income, 0 AS Outgo,
    PaymentModeEnumItemCode, ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Sys4CheckTime, ShopCode FROM FAM_IncomingBill
  UNION ALL SELECT '支出', Code, BusiDate, ProvideCompany, DebitAccountCode, CreditAccountCode, 0, Amount,
    PaymentModeEnumItemCode, ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Sys4CheckTime, ShopCode FROM FAM_OutgoingBill
)
SELECT b.Kind AS 收支, b.ShopCode AS 连锁门店, b.Code AS 单号, date(b.BusiDate) AS 业务日期, b.Summary AS 业务摘要,
  b.ItemCode || ' ' || IFNULL(i.Name, '') AS 科目, b.MoneyCode || ' ' || IFNULL(m.Name, '') AS 账户, b.Income AS 收入金额, b.Outgo AS 支出金额,
  IFNULL(e.Value, '') AS 支付方式, b.Acc4ChargeUserName AS 经手, b.Acc4CheckUserName AS 审核, b.Sys4CheckTime AS 审核时间
FROM b LEFT JOIN FAM_Account i ON i.Code = b.ItemCode LEFT JOIN FAM_Account m ON m.Code = b.MoneyCode
  LEFT JOIN BDC_EnumItem e ON e.Id = b.PaymentModeEnumItemCode
WHERE b.BusiDate >= @StartTime AND b.BusiDate <= @EndTime
  AND (@AccountCode = '' OR b.ItemCode LIKE @AccountCode || '%' OR b.MoneyCode LIKE @AccountCode || '%')
  AND (@ChargeUserCode = '' OR b.ChargeUserCode = @ChargeUserCode)
  AND (@CheckUserCode = '' OR b.CheckUserCode = @CheckUserCode)
  AND (@IsChecked = 0 OR b.IsChecked = 1) AND (@IsNotChecked = 0 OR b.IsChecked = 0)
  AND (@PaymentModes = '' OR instr(',' || @PaymentModes || ',', ',' || b.PaymentModeEnumItemCode || ',') > 0)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
ORDER BY b.BusiDate, b.Code
