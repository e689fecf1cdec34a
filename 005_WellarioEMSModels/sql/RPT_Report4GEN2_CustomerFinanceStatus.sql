-- 客户财务状况统计：@Start 之前的发生额为期初，[@Start, @End) 为本期；应收增加为已审核工单的应收额，应收减少为已审核现金收款单的本单结算额与已审核结算收款单的销账额（现金、预收与抹零；挂账收款单不减应收），
-- 预存增加为已审核预存单的金额；财务余额 = 预存结余 - 应收结余。@GroupSpecCode、@ShopCodes（逗号分隔）为空时不限，@OnlyBalance = 1 时只列有结余的客户
WITH j AS (SELECT CustomerCode, SUM(CASE WHEN BusiDate < @Start THEN ReceiveAmount ELSE 0 END) AS B, SUM(CASE WHEN BusiDate >= @Start AND BusiDate < @End THEN ReceiveAmount ELSE 0 END) AS P FROM PPM_JobBill WHERE IsChecked = 1 GROUP BY CustomerCode),
gb AS (SELECT CustomerCode, BusiDate, Amount4CurJobBillSettle AS Amount FROM RSM_CashGatheringBill WHERE IsChecked = 1
  UNION ALL SELECT CustomerCode, BusiDate, CashSettleAmount + PrereceivedSettleAmount + MolingAmount FROM RSM_SettleGatheringBill WHERE IsChecked = 1),
g AS (SELECT CustomerCode, SUM(CASE WHEN BusiDate < @Start THEN Amount ELSE 0 END) AS B, SUM(CASE WHEN BusiDate >= @Start AND BusiDate < @End THEN Amount ELSE 0 END) AS P FROM gb GROUP BY CustomerCode),
p AS (SELECT CustomerCode, SUM(CASE WHEN BusiDate < @Start THEN Amount ELSE 0 END) AS B, SUM(CASE WHEN BusiDate >= @Start AND BusiDate < @End THEN Amount ELSE 0 END) AS P FROM RSM_PreGatheringBill WHERE IsChecked = 1 GROUP BY CustomerCode),
r AS (
  SELECT c.ShopCode AS 连锁门店, c.Code AS 客户编号, c.Name AS 客户名称, c.GroupSpecCode AS 客户分组, c.Phone AS 联系电话,
    IFNULL(j.P, 0) AS 业务总额,
    IFNULL(j.B, 0) - IFNULL(g.B, 0) AS 应收期初, IFNULL(j.P, 0) AS 应收增加, IFNULL(g.P, 0) AS 应收减少,
    IFNULL(j.B, 0) + IFNULL(j.P, 0) - IFNULL(g.B, 0) - IFNULL(g.P, 0) AS 应收结余,
    IFNULL(p.B, 0) AS 预存期初, IFNULL(p.P, 0) AS 预存增加, 0 AS 预存减少, IFNULL(p.B, 0) + IFNULL(p.P, 0) AS 预存结余
  FROM CRM_Customer c LEFT JOIN j ON j.CustomerCode = c.Code LEFT JOIN g ON g.CustomerCode = c.Code LEFT JOIN p ON p.CustomerCode = c.Code
  WHERE (@GroupSpecCode = '' OR c.GroupSpecCode = @GroupSpecCode)
    AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || c.ShopCode || ',') > 0))
SELECT r.*, 预存结余 - 应收结余 AS 财务余额 FROM r
WHERE @OnlyBalance = 0 OR 应收结余 <> 0 OR 预存结余 <> 0
ORDER BY 客户编号
