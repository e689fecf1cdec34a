-- 库存中心：入库、出库、退货、调拨、领用、盘点、组装拆卸、计划各单的明细行（没有明细的单据一行），业务日期在 [@StartTime, @EndTime] 内；
-- 其余条件为空（或未勾选）时不限：单据类型（单据名，逗号分隔）、仓库（调拨单为调出或调入仓库）、经办人、审核人、已审核（在用）/未审核（待过账）、
-- 编号（单号或物料编号）、物料名称、规格、备注（单据或明细）、物料类别
WITH b AS (
  SELECT '入库单' AS Kind, Code, BusiDate, StorehouseEnumItemCode AS House, '' AS House2, ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_InBill
  UNION ALL SELECT '出库单', Code, BusiDate, StorehouseEnumItemCode, '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_OutBill
  UNION ALL SELECT '退货单', Code, BusiDate, StorehouseEnumItemCode, '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_AntiInBill
  UNION ALL SELECT '调拨单', Code, BusiDate, FromStorehouseEnumItemCode, ToStorehouseEnumItemCode, ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_MoveBill
  UNION ALL SELECT '领用单', Code, BusiDate, StorehouseEnumItemCode, '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_UsedBill
  UNION ALL SELECT '盘点单', Code, BusiDate, StorehouseEnumItemCode, '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_CheckBill
  UNION ALL SELECT '组装拆卸单', Code, BusiDate, StorehouseEnumItemCode, '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_PackagingBill
  UNION ALL SELECT '计划单', Code, BusiDate, '', '', ChargeUserCode, Acc4ChargeUserName, CheckUserCode, Acc4CheckUserName, IsChecked, Remark, ShopCode FROM INM_PlanBill
), d AS (
  SELECT '入库单' AS Kind, ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_InBillDetail
  UNION ALL SELECT '出库单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_OutBillDetail
  UNION ALL SELECT '退货单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_AntiInBillDetail
  UNION ALL SELECT '调拨单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_MoveBillDetail
  UNION ALL SELECT '领用单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, NumberOut, Remark FROM INM_UsedBillDetail
  UNION ALL SELECT '盘点单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, AdjustNumber, Remark FROM INM_CheckBillDetail
  UNION ALL SELECT '组装拆卸单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_PackagingBillDetail
  UNION ALL SELECT '计划单', ParentBillCode, MaterialCode, Acc4MaterialName, Acc4MaterialSpecification, Acc4MaterialUnit, Acc4MaterialCatalogCode, Number, Remark FROM INM_PlanBillDetail
)
SELECT b.Kind AS 单据类型, b.Code AS 单号, date(b.BusiDate) AS 业务日期,
  IFNULL(h.Name, b.House) || CASE WHEN b.House2 = '' THEN '' ELSE ' → ' || IFNULL(h2.Name, b.House2) END AS 仓库,
  b.Acc4ChargeUserName AS 经手, b.Acc4CheckUserName AS 审核, CASE WHEN b.IsChecked THEN '已审核' ELSE '待过账' END AS 状态, b.Remark AS 备注, b.ShopCode AS 连锁门店,
  d.MaterialCode AS 物料编号, d.Acc4MaterialName AS 物料名称, d.Acc4MaterialSpecification AS 规格, d.Acc4MaterialUnit AS 单位, d.Number AS 数量, d.Remark AS 明细备注
FROM b LEFT JOIN d ON d.Kind = b.Kind AND d.ParentBillCode = b.Code
  LEFT JOIN INM_MaterialStoreHouseSpec h ON h.Code = b.House LEFT JOIN INM_MaterialStoreHouseSpec h2 ON h2.Code = b.House2
WHERE b.BusiDate >= @StartTime AND b.BusiDate <= @EndTime
  AND (@Kinds = '' OR instr(',' || @Kinds || ',', ',' || b.Kind || ',') > 0)
  AND (@StoreHouseCodes = '' OR instr(',' || @StoreHouseCodes || ',', ',' || b.House || ',') > 0 OR instr(',' || @StoreHouseCodes || ',', ',' || b.House2 || ',') > 0)
  AND (@ChargeUserCode = '' OR b.ChargeUserCode = @ChargeUserCode)
  AND (@CheckUserCode = '' OR b.CheckUserCode = @CheckUserCode)
  AND (@IsChecked = 0 OR b.IsChecked = 1) AND (@IsNotChecked = 0 OR b.IsChecked = 0)
  AND (@Code = '' OR b.Code LIKE '%' || @Code || '%' OR d.MaterialCode LIKE '%' || @Code || '%')
  AND (@MaterialName = '' OR d.Acc4MaterialName LIKE '%' || @MaterialName || '%')
  AND (@Specification = '' OR d.Acc4MaterialSpecification LIKE '%' || @Specification || '%')
  AND (@Remark = '' OR b.Remark LIKE '%' || @Remark || '%' OR d.Remark LIKE '%' || @Remark || '%')
  AND (@CatalogCodes = '' OR instr(',' || @CatalogCodes || ',', ',' || d.Acc4MaterialCatalogCode || ',') > 0)
ORDER BY b.BusiDate, b.Code
