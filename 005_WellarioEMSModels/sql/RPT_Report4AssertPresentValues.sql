-- 资产现值：各设备自购置月份至 @AsOf 所在月份已过的月数（不超过折旧月数）按直线法计累计折旧，现值 = 购置价格 - 累计折旧
WITH a AS (
  SELECT *, MIN(MAX((CAST(strftime('%Y', @AsOf) AS INTEGER) - CAST(strftime('%Y', PurchaseDate) AS INTEGER)) * 12
    + CAST(strftime('%m', @AsOf) AS INTEGER) - CAST(strftime('%m', PurchaseDate) AS INTEGER), 0), DepreciationMonths) AS Months
  FROM ASM_Assert)
SELECT ShopCode AS 连锁门店, Code AS 设备编号, Name AS 设备名称, SpecificationStyle AS 规格型号, ParentCatalogCode AS 所属类别,
  Acc4ChargeUserName AS 负责员工, PurchaseDate AS 购置日期, PurchasePrice AS 购置价格, SalvageCost AS 预计残值, DepreciationMonths AS 折旧月数,
  Months AS 已折旧月数, CASE WHEN DepreciationMonths > 0 THEN (PurchasePrice - SalvageCost) * Months / DepreciationMonths ELSE 0 END AS 累计折旧,
  PurchasePrice - CASE WHEN DepreciationMonths > 0 THEN (PurchasePrice - SalvageCost) * Months / DepreciationMonths ELSE 0 END AS 资产现值
FROM a
ORDER BY ShopCode, Code
