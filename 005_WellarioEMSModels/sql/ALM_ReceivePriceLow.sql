SELECT b.Code, b.BusiDate, b.Title, b.Acc4CustomerName, d.BusinessSubCode, d.Acc4BusinessSubName, s.Price4Warning, d.ReceivePrice
FROM PPM_JobBill b JOIN PPM_JobBillDetail d ON d.ParentBillCode = b.Code JOIN RSM_BusinessSub s ON s.Code = d.BusinessSubCode
WHERE b.IsChecked = 1 AND d.ReceivePrice < s.Price4Warning
