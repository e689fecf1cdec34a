SELECT Code, BusiDate, Title, Acc4CustomerName, ReceiveAmount, MolingAmount
FROM PPM_JobBill
WHERE MolingAmount > @Limit
