-- 耗材按供应商入库统计：已审核入库单在 [@Start, @End) 内的明细行，按供应商列出；@StoreHouseCode、@ChargeUserCode、@CheckUserCode、
-- @CatalogCodes 与 @ShopCodes（逗号分隔）为空时不限
-- （小计不入库，由数量 × 单价算出）
SELECT b.ShopCode AS 连锁门店, b.Code AS 入库单号, b.BusiDate AS 业务日期, b.SupplierCode AS 供应商编号, b.Acc4SupplierName AS 供应商名称,
  b.StorehouseEnumItemCode AS 入库仓库, b.IsStored AS 已入库, d.MaterialCode AS 耗材编号, d.Acc4MaterialName AS 耗材名称,
  d.Acc4MaterialSpecification AS 耗材规格, d.Acc4MaterialBrand AS 耗材品牌, d.Acc4MaterialUnit AS 用料单位, d.Number AS 入库数量,
  d.Price AS 采购单价, d.Number * d.Price AS 金额小计, d.Remark AS 明细备注, b.Acc4ChargeUserName AS 经手, b.Acc4CheckUserName AS 审核
FROM INM_InBillDetail d JOIN INM_InBill b ON b.Code = d.ParentBillCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@StoreHouseCode = '' OR b.StorehouseEnumItemCode = @StoreHouseCode)
  AND (@ChargeUserCode = '' OR b.ChargeUserCode = @ChargeUserCode)
  AND (@CheckUserCode = '' OR b.CheckUserCode = @CheckUserCode)
  AND (@CatalogCodes = '' OR instr(',' || @CatalogCodes || ',', ',' || d.Acc4MaterialCatalogCode || ',') > 0)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
ORDER BY b.SupplierCode, b.BusiDate, b.Code
