SELECT Code, BusiDate, CustomerCode, Acc4CustomerName, CashSettleAmount, MolingAmount
FROM RSM_SettleGatheringBill
WHERE CashSettleAmount > @Limit
