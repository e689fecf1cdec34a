-- 客户地域分布：建交日期在 [@Start, @End) 内的客户，每客户一行，带城市商圈（层次数据的子项）及其区域（父项）与客户数量 1，供透视表统计；
-- @ShopCodes（逗号分隔）为空时不限
SELECT IFNULL(p.Value, '') AS 区域, IFNULL(s.Value, c.ParentBDCode) AS 城市商圈, c.ShopCode AS 连锁门店, 1 AS 客户数量, c.Code AS 客户编号
FROM CRM_Customer c LEFT JOIN BDC_BilayerSub s ON s.Code = c.ParentBDCode LEFT JOIN BDC_BilayerParent p ON p.Code = s.ParentCode
WHERE c.FundDate >= @Start AND c.FundDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || c.ShopCode || ',') > 0)
ORDER BY 区域, 城市商圈, c.Code
