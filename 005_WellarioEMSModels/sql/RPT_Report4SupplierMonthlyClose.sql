-- 供应商月结报表：各供应商已审核入库单的金额、已审核结算单的已结金额（现付、预付冲抵与抹零）与未结余额；
-- @Keyword 匹配供应商编号或名称；@GroupSpecCodes 与 @ShopCodes（逗号分隔）为空时不限
WITH i AS (SELECT SupplierCode, COUNT(*) AS N, SUM(Amount) AS A FROM INM_InBill WHERE IsChecked = 1 GROUP BY SupplierCode),
p AS (SELECT SupplierCode, SUM(CashSettleAmount + PrepaySettleAmount + MolingAmount) AS A FROM SRM_SettlePaymentBill WHERE IsChecked = 1 GROUP BY SupplierCode)
SELECT s.ShopCode AS 连锁门店, s.Code AS 供应商编号, s.Name AS 供应商名称, IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = s.GroupSpecCode), s.GroupSpecCode) AS 业务分组, s.Phone AS 联系电话,
  IFNULL(i.N, 0) AS 入库单数, IFNULL(i.A, 0) AS 入库金额, IFNULL(p.A, 0) AS 已结金额, IFNULL(i.A, 0) - IFNULL(p.A, 0) AS 未结余额
FROM SRM_Supplier s LEFT JOIN i ON i.SupplierCode = s.Code LEFT JOIN p ON p.SupplierCode = s.Code
WHERE (@Keyword = '' OR s.Code LIKE '%' || @Keyword || '%' OR s.Name LIKE '%' || @Keyword || '%')
  AND (@GroupSpecCodes = '' OR instr(',' || @GroupSpecCodes || ',', ',' || s.GroupSpecCode || ',') > 0)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || s.ShopCode || ',') > 0)
ORDER BY s.Code
