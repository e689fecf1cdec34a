-- 工单用料：领用单（INM_UsedBill）的明细与工单明细上录入的耗材用料（PPM_JobBillDetailUsedMaterial，领用单号为空）
SELECT d.*, b.JobBillTitle, b.CustomerName FROM (
  SELECT d.Id, d.ParentBillCode, d.InnerOrder, d.MaterialCode, d.Acc4MaterialName, d.Acc4MaterialSpecification, d.Acc4MaterialBrand, d.Acc4MaterialUnit,
    d.NumberOut, d.NumberUsed, d.NumberBackIn, d.NumberWaste, d.WasteReason, d.Remark, d.Sys4CreateTime, u.JobBillCode
  FROM INM_UsedBillDetail d JOIN INM_UsedBill u ON u.Code = d.ParentBillCode
  UNION ALL
  SELECT m.Id, '', 0, m.MaterialCode, m.Acc4MaterialName, m.Acc4MaterialSpecification, m.Acc4MaterialBrand, m.Acc4MaterialUnit,
    m.NumberOut, m.NumberUsed, m.NumberBackIn, m.NumberWaste, m.WasteReson, '', m.Sys4CreateTime, m.JobBillCode
  FROM PPM_JobBillDetailUsedMaterial m) d
JOIN (SELECT Code, Title AS JobBillTitle, Acc4CustomerName AS CustomerName, CustomerCode FROM PPM_JobBill) b ON b.Code = d.JobBillCode
WHERE (@JobBillCode IS NULL OR d.JobBillCode LIKE '%' || @JobBillCode || '%')
  AND (@Title IS NULL OR b.JobBillTitle LIKE '%' || @Title || '%')
  AND (@CustomerCode IS NULL OR b.CustomerCode = @CustomerCode)
  AND (@MaterialName IS NULL OR d.Acc4MaterialName LIKE '%' || @MaterialName || '%')
  AND d.Sys4CreateTime >= @Start AND d.Sys4CreateTime <= @End
ORDER BY d.JobBillCode, d.ParentBillCode, d.InnerOrder
