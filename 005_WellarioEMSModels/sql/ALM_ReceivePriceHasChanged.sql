SELECT b.Code, b.BusiDate, b.Title, b.Acc4CustomerName, d.BusinessSubCode, d.Acc4BusinessSubName, d.StandardPrice, d.ReceivePrice
FROM PPM_JobBill b JOIN PPM_JobBillDetail d ON d.ParentBillCode = b.Code
WHERE b.IsChecked = 1 AND d.StandardPrice > 0 AND d.ReceivePrice <> d.StandardPrice
