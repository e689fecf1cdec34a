-- 超信用额度：客户未收的应收（已审核工单的应收额减已审核现金收款单的本单结算额与已审核结算收款单的销账额）超过信用额度；
-- 挂账收款单不算收款，挂账的工单在结算收款销账前仍计入
WITH o AS (SELECT CustomerCode, ReceiveAmount - GatheredAmount AS Amount FROM PPM_JobBill WHERE IsChecked = 1
  UNION ALL SELECT CustomerCode, -Amount4CurJobBillSettle FROM RSM_CashGatheringBill WHERE IsChecked = 1
  UNION ALL SELECT CustomerCode, -(CashSettleAmount + PrereceivedSettleAmount + MolingAmount) FROM RSM_SettleGatheringBill WHERE IsChecked = 1)
SELECT c.Code, c.Name, c.CreditLimited, SUM(o.Amount) AS UnGatheredAmount
FROM CRM_Customer c JOIN o ON o.CustomerCode = c.Code
WHERE c.CreditLimited > 0
GROUP BY c.Code, c.Name, c.CreditLimited
HAVING SUM(o.Amount) > c.CreditLimited
