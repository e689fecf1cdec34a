-- 工单经营项目汇总表：已审核工单在 [@Start, @End) 内的明细行，按经营主项/子项列出数量、标售与实售金额、成本与毛利；
-- @ShopCodes（逗号分隔）、@GroupSpecCode 为空时不限
SELECT b.ShopCode AS 连锁门店, b.Code AS 工单编号, b.BusiDate AS 日期, b.Acc4CustomerName AS 客户名称, b.Acc4CustomerGroupSpecCode AS 客户分组,
  b.Title AS 项目名称, b.Acc4PerformanceUserName AS 业绩人员, d.Acc4BusinessName AS 经营主项, d.Acc4BusinessSubName AS 经营子项, d.BusinessSpecs AS 项目规格,
  d.StandardPrice AS 标售单价, d.ReceivePrice AS 实售均价, d.Number AS 项目数量, d.StandardPrice * d.Number AS 标售金额, d.ReceivePrice * d.Number AS 实售金额,
  d.CostPrice * d.Number AS 基础成本, d.Acc4Cost4UsedMaterials AS 用料费用, d.Acc4Cost4NumericAssert AS 抄表费用, d.OtherCostPrice * d.Number AS 其他成本,
  d.CostPrice * d.Number + d.Acc4Cost4UsedMaterials + d.Acc4Cost4NumericAssert + d.OtherCostPrice * d.Number AS 成本,
  d.ReceivePrice * d.Number - (d.CostPrice * d.Number + d.Acc4Cost4UsedMaterials + d.Acc4Cost4NumericAssert + d.OtherCostPrice * d.Number) AS 毛利
FROM PPM_JobBillDetail d JOIN PPM_JobBill b ON b.Code = d.ParentBillCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
  AND (@GroupSpecCode = '' OR b.Acc4CustomerGroupSpecCode = @GroupSpecCode)
ORDER BY b.BusiDate, b.Code
