-- 员工生产：已审核工单在 [@Start, @End) 内员工绩效记录所在的工单明细，每条一行：经营项目、绩效数量、积分（数量 × 子项积分）、
-- 明细实收、明细成本（基础成本与用料、抄表费用）、工单分摊（其他成本），毛利 = 实收 - 两项成本；内协、物流、安装成本不记在明细上，为 0；部门岗位取员工资料；@UserCode、@ShopCodes（逗号分隔）为空时不限
SELECT b.ShopCode AS 连锁门店, date(b.BusiDate) AS 日期, IFNULL(u.ParentQuarterCode, '') AS 部门, IFNULL(u.RoleCode, '') AS 岗位,
  b.Sys4ProduceBancCiName AS 班次, b.Sys4ProduceGroupName AS 分组, x.Acc4UserName AS 员工, 1 AS 单数, d.Acc4BusinessName AS 经营主项, d.Acc4BusinessSubName AS 经营子项,
  x.Number AS 数量, x.Number * d.Acc4BusinessSubScore AS 积分, d.ReceivePrice * d.Number AS 实收, d.CostPrice * d.Number + d.Acc4Cost4UsedMaterials + d.Acc4Cost4NumericAssert AS 明细成本,
  d.OtherCostPrice * d.Number AS 工单分摊, 0 AS 内协成本, 0 AS 物流成本, 0 AS 安装成本,
  d.ReceivePrice * d.Number - (d.CostPrice * d.Number + d.OtherCostPrice * d.Number + d.Acc4Cost4UsedMaterials + d.Acc4Cost4NumericAssert) AS 毛利, b.Code AS 单号
FROM PPM_JobBillDetailUserExec x JOIN PPM_JobBillDetail d ON d.Id = x.JobBillDetailId JOIN PPM_JobBill b ON b.Code = x.JobBillCode
  LEFT JOIN HRM_User u ON u.Code = x.UserCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
  AND (@UserCode = '' OR x.UserCode = @UserCode)
ORDER BY 日期, 员工, 单号
