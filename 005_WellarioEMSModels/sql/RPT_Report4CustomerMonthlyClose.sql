-- 客户月结报表：各客户已审核工单的应收、已审核现金收款单与结算收款单的已收（挂账收款单不算已收）与未结余额；@OnlyChargeUp = 1 时只列结算方式为记账的客户；
-- @Keyword 匹配客户编号或名称；@ChargeUserCode、@GroupSpecCodes 与 @ShopCodes（逗号分隔）为空时不限
WITH j AS (SELECT CustomerCode, COUNT(*) AS N, SUM(ReceiveAmount) AS A FROM PPM_JobBill WHERE IsChecked = 1 GROUP BY CustomerCode),
g AS (SELECT CustomerCode, SUM(A) AS A FROM (SELECT CustomerCode, Amount4CurJobBillSettle AS A FROM RSM_CashGatheringBill WHERE IsChecked = 1
  UNION ALL SELECT CustomerCode, CashSettleAmount + PrereceivedSettleAmount + MolingAmount FROM RSM_SettleGatheringBill WHERE IsChecked = 1) GROUP BY CustomerCode)
SELECT c.ShopCode AS 连锁门店, c.Code AS 客户编号, c.Name AS 客户名称, c.GroupSpecCode AS 客户分组, CASE c.DefaultBalanceMode WHEN 1 THEN '记账' ELSE '现结' END AS 结算方式,
  c.MonthlyCloseDay AS 月结日期, c.Acc4ChargeUserName AS 销售负责, IFNULL(j.N, 0) AS 工单数量, IFNULL(j.A, 0) AS 应收金额, IFNULL(g.A, 0) AS 已收金额,
  IFNULL(j.A, 0) - IFNULL(g.A, 0) AS 未结余额
FROM CRM_Customer c LEFT JOIN j ON j.CustomerCode = c.Code LEFT JOIN g ON g.CustomerCode = c.Code
WHERE (@OnlyChargeUp = 0 OR c.DefaultBalanceMode = 1)
  AND (@Keyword = '' OR c.Code LIKE '%' || @Keyword || '%' OR c.Name LIKE '%' || @Keyword || '%')
  AND (@ChargeUserCode = '' OR c.ChargeUserCode = @ChargeUserCode)
  AND (@GroupSpecCodes = '' OR instr(',' || @GroupSpecCodes || ',', ',' || c.GroupSpecCode || ',') > 0)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || c.ShopCode || ',') > 0)
ORDER BY c.Code
