SELECT a.*, b.Title AS JobBillTitle, b.Acc4CustomerName AS CustomerName
FROM PPM_JobBillDetailNumericAssert a JOIN PPM_JobBill b ON b.Code = a.JobBillCode
WHERE (@JobBillCode IS NULL OR a.JobBillCode LIKE '%' || @JobBillCode || '%')
  AND (@Title IS NULL OR b.Title LIKE '%' || @Title || '%')
  AND (@CustomerCode IS NULL OR b.CustomerCode = @CustomerCode)
  AND (@AssertName IS NULL OR a.Acc4AssertName LIKE '%' || @AssertName || '%')
  AND (@NumberSpec IS NULL OR a.AssertNumberSpecCode LIKE '%' || @NumberSpec || '%' OR a.Acc4AssertNumberName LIKE '%' || @NumberSpec || '%')
  AND (@OperUserCode IS NULL OR a.OperUserCode = @OperUserCode)
  AND a.Sys4CreateTime >= @Start AND a.Sys4CreateTime <= @End
ORDER BY a.JobBillCode, a.Sys4CreateTime
