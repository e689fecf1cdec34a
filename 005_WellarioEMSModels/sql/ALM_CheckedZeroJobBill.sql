SELECT Code, BusiDate, Title, Acc4CustomerName, ReceiveAmount
FROM PPM_JobBill
WHERE IsChecked = 1 AND ReceiveAmount = 0
