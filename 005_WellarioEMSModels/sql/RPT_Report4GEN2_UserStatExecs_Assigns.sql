-- 员工绩效：已审核工单在 [@Start, @End) 内的员工绩效记录（工单明细的绩效员工），每员工、日期、绩效职责一行；
-- 绩效金额 = 绩效数量 × 实售单价，经验数值 = 绩效数量 × 经营子项的积分；部门岗位取员工资料；@UserCode、@ShopCodes（逗号分隔）为空时不限
SELECT b.ShopCode AS 连锁门店, date(b.BusiDate) AS 日期, IFNULL(u.ParentQuarterCode, '') AS 部门, IFNULL(u.RoleCode, '') AS 岗位,
  b.Sys4ProduceBancCiName AS 班次, b.Sys4ProduceGroupName AS 分组, x.Acc4UserName AS 员工, COUNT(DISTINCT b.Code) AS 单数,
  x.Acc4UserPieceWorkSpecName AS 绩效职责, SUM(x.Number) AS 绩效数量, SUM(d.Number) AS 销售数量, SUM(d.ReceivePrice * d.Number) AS 工单实收,
  SUM(x.Number * d.ReceivePrice) AS 绩效金额, SUM(x.Number * d.Acc4BusinessSubScore) AS 经验数值
FROM PPM_JobBillDetailUserExec x JOIN PPM_JobBillDetail d ON d.Id = x.JobBillDetailId JOIN PPM_JobBill b ON b.Code = x.JobBillCode
  LEFT JOIN HRM_User u ON u.Code = x.UserCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
  AND (@UserCode = '' OR x.UserCode = @UserCode)
GROUP BY b.ShopCode, date(b.BusiDate), x.UserCode, x.Acc4UserPieceWorkSpecName
ORDER BY 日期, 员工
