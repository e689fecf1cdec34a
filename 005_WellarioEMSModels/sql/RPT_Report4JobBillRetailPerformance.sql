-- 零售业绩汇总：RPT_Report4JobBillRetailPerformanceInDetails 的工单按销售顾问（@ByCustomer = 1 时按客户）汇总
SELECT CASE @ByCustomer WHEN 1 THEN b.CustomerCode ELSE b.PerformanceUserCode END AS 编号,
  CASE @ByCustomer WHEN 1 THEN MAX(b.Acc4CustomerName) ELSE MAX(b.Acc4PerformanceUserName) END AS 名称,
  COUNT(*) AS 工单数量, SUM(b.StandardAmount) AS 标售金额, SUM(b.ReceiveAmount) AS 实收金额, SUM(b.StandardAmount - b.ReceiveAmount) AS 优惠金额,
  SUM(CASE WHEN b.ReceiveAmount <> b.StandardAmount THEN 1 ELSE 0 END) AS 改价单数
FROM PPM_JobBill b LEFT JOIN CRM_Customer c ON c.Code = b.CustomerCode
WHERE (b.IsChecked = 1 OR @IncludeUnchecked = 1) AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ByCreateTime = 0 OR (b.Sys4CreateTime >= @CreateStart AND b.Sys4CreateTime < @CreateEnd))
  AND (@Key = '' OR (CASE @ByCustomer WHEN 1 THEN b.CustomerCode ELSE b.PerformanceUserCode END) = @Key)
  AND (@CustomerCode = '' OR b.CustomerCode = @CustomerCode)
  AND (@PerformanceUserCode = '' OR b.PerformanceUserCode = @PerformanceUserCode)
  AND (@OnlyPriceChanged = 0 OR b.ReceiveAmount <> b.StandardAmount)
  AND (@RelUserCode = '' OR (CASE @RelIsService WHEN 1 THEN c.ServiceUserCode ELSE c.ChargeUserCode END) = @RelUserCode)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
GROUP BY 1
ORDER BY 实收金额 DESC
