-- 现金收款单审核（@Sign 为 1）或逆审（-1）：收款金额计入（取回）所收工作单的已收金额
UPDATE PPM_JobBill SET GatheredAmount = GatheredAmount + @Sign * g.Amount
FROM RSM_CashGatheringBill g
WHERE g.Code = @Code AND PPM_JobBill.Code = g.JobBillCode
