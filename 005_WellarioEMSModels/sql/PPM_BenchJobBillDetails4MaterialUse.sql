SELECT d.*, u.JobBillCode, b.Title AS JobBillTitle, b.Acc4CustomerName AS CustomerName
FROM INM_UsedBillDetail d JOIN INM_UsedBill u ON u.Code = d.ParentBillCode JOIN PPM_JobBill b ON b.Code = u.JobBillCode
WHERE (@JobBillCode IS NULL OR u.JobBillCode LIKE '%' || @JobBillCode || '%')
  AND (@Title IS NULL OR b.Title LIKE '%' || @Title || '%')
  AND (@CustomerCode IS NULL OR b.CustomerCode = @CustomerCode)
  AND (@MaterialName IS NULL OR d.Acc4MaterialName LIKE '%' || @MaterialName || '%')
  AND d.Sys4CreateTime >= @Start AND d.Sys4CreateTime <= @End
ORDER BY u.JobBillCode, d.ParentBillCode, d.InnerOrder
