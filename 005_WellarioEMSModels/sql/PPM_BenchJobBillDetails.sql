SELECT d.*, b.Title AS JobBillTitle, b.Acc4CustomerName AS CustomerName, b.ChargeUserCode AS JobBillChargeUserCode
FROM PPM_JobBillDetail d JOIN PPM_JobBill b ON b.Code = d.ParentBillCode
WHERE (@JobBillCode IS NULL OR d.ParentBillCode LIKE '%' || @JobBillCode || '%')
  AND (@Title IS NULL OR b.Title LIKE '%' || @Title || '%')
  AND (@CustomerCode IS NULL OR b.CustomerCode = @CustomerCode)
  AND (@BusinessSubCode IS NULL OR d.BusinessSubCode LIKE '%' || @BusinessSubCode || '%')
  AND (@Remark IS NULL OR d.Remark LIKE '%' || @Remark || '%')
ORDER BY d.ParentBillCode, d.InnerOrder
