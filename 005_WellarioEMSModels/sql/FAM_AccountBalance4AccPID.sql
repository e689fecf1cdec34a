-- 科目余额（含下级科目）：期初余额（期初录入加 @AccPID 之前的发生额）、@AccPID 至 @AccPIDEnd 期间的借贷发生额、期末余额；余额按科目的余额方向计
WITH r AS (
  SELECT DebitAccountCode AS AccountCode, BusiDate, Amount AS Debit, 0 AS Credit FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0 FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0 FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT d.AccountCode, b.BusiDate, d.Debit, d.Credit FROM FAM_CredenceBillDetail d JOIN FAM_CredenceBill b ON b.Code = d.ParentBillCode WHERE b.IsChecked = 1
), m AS (SELECT AccountCode, CAST(strftime('%Y%m', BusiDate) AS INTEGER) AS AccPID, Debit, Credit FROM r),
s AS (
  SELECT a.Code, a.Name, a.BalanceIsDebit, a.IsDetail, CASE a.BalanceIsDebit WHEN 1 THEN 1 ELSE -1 END AS Sign,
    IFNULL((SELECT SUM(h.PSBalance) FROM FAM_AccountHistory h WHERE h.Code LIKE a.Code || '%'), 0) AS Init,
    IFNULL((SELECT SUM(m.Debit - m.Credit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID < @AccPID), 0) AS Before,
    IFNULL((SELECT SUM(m.Debit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID BETWEEN @AccPID AND @AccPIDEnd), 0) AS Debit,
    IFNULL((SELECT SUM(m.Credit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID BETWEEN @AccPID AND @AccPIDEnd), 0) AS Credit
  FROM FAM_Account a
)
SELECT Code AS 科目编号, Name AS 科目名称, CASE BalanceIsDebit WHEN 1 THEN '借' ELSE '贷' END AS 余额方向, IsDetail AS 明细科目,
  Init + Sign * Before AS 期初余额, Debit AS 借方发生, Credit AS 贷方发生, Init + Sign * (Before + Debit - Credit) AS 期末余额
FROM s ORDER BY Code
