SELECT Code, BusiDate, CustomerCode, Acc4CustomerName, Amount, Description
FROM FAM_OutgoingBill
WHERE Amount > @Limit
