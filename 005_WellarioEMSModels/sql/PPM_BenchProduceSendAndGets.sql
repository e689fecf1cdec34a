SELECT a.*, b.CustomerCode, b.Acc4CustomerName AS CustomerName
FROM PPM_ProduceSendAndGet a LEFT JOIN PPM_JobBill b ON b.Code = a.JobBillCode
WHERE (@JobBillCode IS NULL OR a.JobBillCode LIKE '%' || @JobBillCode || '%')
  AND (@CustomerCode IS NULL OR b.CustomerCode = @CustomerCode)
  AND (@Address IS NULL OR a.Address LIKE '%' || @Address || '%')
  AND (@ContactMan IS NULL OR a.ContactMan LIKE '%' || @ContactMan || '%')
  AND (@Style IS NULL OR a.Style = @Style)
  AND (@OperUserCode IS NULL OR a.OperUserCode = @OperUserCode)
  AND (@IsComplete IS NULL OR a.IsComplete = @IsComplete)
ORDER BY a.Sys4CreateTime DESC
