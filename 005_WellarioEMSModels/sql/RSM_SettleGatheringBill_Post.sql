-- 销账单审核（@Sign 为 1）或逆审（-1）：各明细的销账金额计入（取回）所销挂账收款单的已销金额
UPDATE RSM_ChargeUpGatheringBill SET SettledAmount = SettledAmount + @Sign * d.Amount
FROM (SELECT ChargeUpGatheringBillCode, SUM(SettleAmount) AS Amount FROM RSM_SettleGatheringBillDetail WHERE ParentBillCode = @Code GROUP BY ChargeUpGatheringBillCode) d
WHERE RSM_ChargeUpGatheringBill.Code = d.ChargeUpGatheringBillCode
