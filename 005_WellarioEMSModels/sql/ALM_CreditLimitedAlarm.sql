-- 超信用额度：客户未收的应收（已审核工单的应收额减已收金额，已收金额由现金收款与挂账收款审核时计入）加已审核挂账收款单
-- 未销账的金额（结算收款审核时计入其已销账金额）超过信用额度
WITH o AS (SELECT CustomerCode, ReceiveAmount - GatheredAmount AS Amount FROM PPM_JobBill WHERE IsChecked = 1
  UNION ALL SELECT CustomerCode, Amount - SettledAmount FROM RSM_ChargeUpGatheringBill WHERE IsChecked = 1)
SELECT c.Code, c.Name, c.CreditLimited, SUM(o.Amount) AS UnGatheredAmount
FROM CRM_Customer c JOIN o ON o.CustomerCode = c.Code
WHERE c.CreditLimited > 0
GROUP BY c.Code, c.Name, c.CreditLimited
HAVING SUM(o.Amount) > c.CreditLimited
