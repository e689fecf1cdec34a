-- 总账（含下级科目）：期初余额（期初录入加 @AccPIDStart 之前的发生额）、[@AccPIDStart, @AccPIDEnd] 的借贷发生额、期末余额，余额按科目的余额方向计；
-- 科目编号在 @CodeFrom 至 @CodeTo 之间（空时不限），编号长度不超过 @CodeLength；@ShopCode 为空时不限门店；@OnlyAmounts = 1 时只列有余额或发生额的科目
WITH r AS (
  SELECT DebitAccountCode AS AccountCode, BusiDate, Amount AS Debit, 0 AS Credit, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT d.AccountCode, b.BusiDate, d.Debit, d.Credit, b.ShopCode FROM FAM_CredenceBillDetail d JOIN FAM_CredenceBill b ON b.Code = d.ParentBillCode WHERE b.IsChecked = 1
), m AS (SELECT AccountCode, CAST(strftime('%Y%m', BusiDate) AS INTEGER) AS AccPID, Debit, Credit FROM r WHERE @ShopCode = '' OR ShopCode = @ShopCode),
s AS (
  SELECT a.Code, a.Name, a.BalanceIsDebit, CASE a.BalanceIsDebit WHEN 1 THEN 1 ELSE -1 END AS Sign,
    IFNULL((SELECT SUM(h.PSBalance) FROM FAM_AccountHistory h WHERE h.Code LIKE a.Code || '%'), 0) AS Init,
    IFNULL((SELECT SUM(m.Debit - m.Credit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID < @AccPIDStart), 0) AS Before,
    IFNULL((SELECT SUM(m.Debit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID BETWEEN @AccPIDStart AND @AccPIDEnd), 0) AS Debit,
    IFNULL((SELECT SUM(m.Credit) FROM m WHERE m.AccountCode LIKE a.Code || '%' AND m.AccPID BETWEEN @AccPIDStart AND @AccPIDEnd), 0) AS Credit
  FROM FAM_Account a
  WHERE (@CodeFrom = '' OR a.Code >= @CodeFrom) AND (@CodeTo = '' OR a.Code <= @CodeTo || 'z') AND length(a.Code) <= @CodeLength
)
SELECT Code AS 科目编号, Name AS 科目名称, CASE BalanceIsDebit WHEN 1 THEN '借' ELSE '贷' END AS 余额方向,
  Init + Sign * Before AS 期初余额, Debit AS 借方发生, Credit AS 贷方发生, Init + Sign * (Before + Debit - Credit) AS 期末余额
FROM s WHERE @OnlyAmounts = 0 OR Init + Sign * Before <> 0 OR Debit <> 0 OR Credit <> 0
ORDER BY Code
