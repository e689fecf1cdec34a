-- 耗材库存账面金额：各门店、分仓的库存数量，以已审核入库单的加权平均单价计账面金额
WITH p AS (SELECT d.MaterialCode, SUM(d.Number * d.Price) / SUM(d.Number) AS Price FROM INM_InBillDetail d JOIN INM_InBill b ON b.Code = d.ParentBillCode
  WHERE b.IsChecked = 1 GROUP BY d.MaterialCode HAVING SUM(d.Number) <> 0)
SELECT s.ShopCode AS 连锁门店, s.StorehouseEnumItemCode AS 分仓, m.Code AS 耗材编号, m.Name AS 耗材名称, m.Specification AS 耗材规格,
  m.Unit AS 用料单位, m.ParentCatalogCode AS 耗材分类, s.Number AS 库存数量, IFNULL(p.Price, 0) AS 平均单价, s.Number * IFNULL(p.Price, 0) AS 账面金额
FROM INM_MaterialStock s JOIN INM_Material m ON m.Code = s.MaterialCode LEFT JOIN p ON p.MaterialCode = s.MaterialCode
ORDER BY s.ShopCode, s.StorehouseEnumItemCode, m.Code
