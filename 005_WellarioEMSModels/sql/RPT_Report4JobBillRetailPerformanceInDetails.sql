-- 零售业绩明细：[@Start, @End) 内已审核（@IncludeUnchecked = 1 时含未审核）的工单；@ByCreateTime = 1 时制单时间还须在 [@CreateStart, @CreateEnd) 内；
-- @Key 不为空时只列该销售顾问（@ByCustomer = 1 时为该客户）的工单；@CustomerCode、@PerformanceUserCode 为空时不限；@OnlyPriceChanged = 1 时只列实收不等于标售的；
-- @RelUserCode 不为空时只列该人员负责的客户（@RelIsService = 1 为服务负责，否则为销售负责）；@ShopCodes（逗号分隔）为空时不限
SELECT b.ShopCode AS 连锁门店, b.Code AS 工单编号, b.BusiDate AS 日期, b.CustomerCode AS 客户编号, b.Acc4CustomerName AS 客户名称, b.Title AS 项目名称,
  b.PerformanceUserCode AS 销售顾问编号, b.Acc4PerformanceUserName AS 销售顾问, b.StandardAmount AS 标售金额, b.ReceiveAmount AS 实收金额,
  b.StandardAmount - b.ReceiveAmount AS 优惠金额, b.IsChecked AS 已审核
FROM PPM_JobBill b LEFT JOIN CRM_Customer c ON c.Code = b.CustomerCode
WHERE (b.IsChecked = 1 OR @IncludeUnchecked = 1) AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ByCreateTime = 0 OR (b.Sys4CreateTime >= @CreateStart AND b.Sys4CreateTime < @CreateEnd))
  AND (@Key = '' OR (CASE @ByCustomer WHEN 1 THEN b.CustomerCode ELSE b.PerformanceUserCode END) = @Key)
  AND (@CustomerCode = '' OR b.CustomerCode = @CustomerCode)
  AND (@PerformanceUserCode = '' OR b.PerformanceUserCode = @PerformanceUserCode)
  AND (@OnlyPriceChanged = 0 OR b.ReceiveAmount <> b.StandardAmount)
  AND (@RelUserCode = '' OR (CASE @RelIsService WHEN 1 THEN c.ServiceUserCode ELSE c.ChargeUserCode END) = @RelUserCode)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
ORDER BY b.BusiDate, b.Code
