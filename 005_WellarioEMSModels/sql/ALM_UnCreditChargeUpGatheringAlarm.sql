SELECT Code, BusiDate, JobBillCode, CustomerCode, Acc4CustomerName, Amount, SettledAmount, Amount - SettledAmount AS UnCreditAmount
FROM RSM_ChargeUpGatheringBill
WHERE IsChecked = 1 AND Amount - SettledAmount > 0
