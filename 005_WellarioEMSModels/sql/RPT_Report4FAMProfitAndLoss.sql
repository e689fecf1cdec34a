-- 损益表：[@AccPIDStart, @AccPIDEnd] 内已审核收支、转账、凭证单的发生额，按损益类一级科目（6 开头、4 位，含下级科目）汇总；
-- 发生额结余按科目的余额方向计（贷方科目为收入，借方科目为费用）；末行“本期利润”= 收入 - 费用。@ShopCodes（逗号分隔）为空时不限
WITH r AS (
  SELECT DebitAccountCode AS AccountCode, BusiDate, Amount AS Debit, 0 AS Credit, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_IncomingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_OutgoingBill WHERE IsChecked = 1
  UNION ALL SELECT DebitAccountCode, BusiDate, Amount, 0, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT CreditAccountCode, BusiDate, 0, Amount, ShopCode FROM FAM_TransferBill WHERE IsChecked = 1
  UNION ALL SELECT d.AccountCode, b.BusiDate, d.Debit, d.Credit, b.ShopCode FROM FAM_CredenceBillDetail d JOIN FAM_CredenceBill b ON b.Code = d.ParentBillCode WHERE b.IsChecked = 1
), m AS (SELECT AccountCode, Debit, Credit FROM r WHERE CAST(strftime('%Y%m', BusiDate) AS INTEGER) BETWEEN @AccPIDStart AND @AccPIDEnd
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || ShopCode || ',') > 0)),
s AS (
  SELECT a.Code, a.Name, a.BalanceIsDebit,
    IFNULL((SELECT SUM(m.Debit) FROM m WHERE m.AccountCode LIKE a.Code || '%'), 0) AS Debit,
    IFNULL((SELECT SUM(m.Credit) FROM m WHERE m.AccountCode LIKE a.Code || '%'), 0) AS Credit
  FROM FAM_Account a WHERE a.Code LIKE '6%' AND length(a.Code) = 4
)
SELECT Code, Code || ' ' || Name AS 会计科目, Debit AS 借方发生额, Credit AS 贷方发生额,
  CASE BalanceIsDebit WHEN 1 THEN Debit - Credit ELSE Credit - Debit END AS 发生额结余,
  CASE BalanceIsDebit WHEN 1 THEN '费用' ELSE '收入' END AS 损益类型, CASE BalanceIsDebit WHEN 1 THEN '借' ELSE '贷' END AS 余额方向
FROM s
UNION ALL SELECT 'z', '本期利润', SUM(Debit), SUM(Credit), SUM(Credit - Debit), '利润', '' FROM s
ORDER BY 1
