SELECT Code, BusiDate, Title, Acc4CustomerName, StandardAmount, ReceiveAmount
FROM PPM_JobBill
WHERE ReceiveAmount <> StandardAmount
