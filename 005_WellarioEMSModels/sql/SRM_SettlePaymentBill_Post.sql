-- 结付单审核（@Sign 为 1）或逆审（-1）：各明细的结付金额计入（取回）所结应付单的已结金额
UPDATE SRM_ChargeUpPaymentBill SET SettledAmount = SettledAmount + @Sign * d.Amount
FROM (SELECT ChargeUpPaymentBillCode, SUM(SettleAmount) AS Amount FROM SRM_SettlePaymentBillDetail WHERE ParentBillCode = @Code GROUP BY ChargeUpPaymentBillCode) d
WHERE SRM_ChargeUpPaymentBill.Code = d.ChargeUpPaymentBillCode
