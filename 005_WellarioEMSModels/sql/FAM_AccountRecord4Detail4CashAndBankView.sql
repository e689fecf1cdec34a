-- 记账明细：已审核的收入、支出、划拨单（借贷两方各一行）和记账凭证的分录；AccPID 为业务日期的年月
SELECT r.*, CAST(strftime('%Y%m', r.BusiDate) AS INTEGER) AS AccPID FROM (
  SELECT DebitAccountCode AS AccountCode, Code AS BillCode, BusiDate, Description AS Summary, Amount AS Debit, 0 AS Credit, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, Code, BusiDate, Description, 0, Amount, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, Code, BusiDate, Description, Amount, 0, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, Code, BusiDate, Description, 0, Amount, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, Code, BusiDate, Description, Amount, 0, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, Code, BusiDate, Description, 0, Amount, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT d.AccountCode, b.Code, b.BusiDate, d.Summary, d.Debit, d.Credit, b.ShopCode FROM FAM_CredenceBillDetail d JOIN FAM_CredenceBill b ON b.Code = d.ParentBillCode WHERE b.IsChecked = 1
) r
