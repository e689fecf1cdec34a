-- 员工接单：已审核工单在 [@Start, @End) 内按接单员工、日期、工单类型汇总的单数、标售、实售（实收 + 抹零）、抹零、实收与优惠（标售 - 实售）；
-- 部门岗位取员工资料；@UserCode、@ShopCodes（逗号分隔）为空时不限
SELECT b.ShopCode AS 连锁门店, date(b.BusiDate) AS 日期, IFNULL(u.ParentQuarterCode, '') AS 部门, IFNULL(u.RoleCode, '') AS 岗位,
  b.Sys4ProduceBancCiName AS 班次, b.Sys4ProduceGroupName AS 分组, b.Acc4ReceiveUserName AS 员工, b.Style AS 工单类型, COUNT(*) AS 单数,
  SUM(b.StandardAmount) AS 标售, SUM(b.ReceiveAmount + b.MolingAmount) AS 实售, SUM(b.MolingAmount) AS 抹零, SUM(b.ReceiveAmount) AS 实收,
  SUM(b.StandardAmount - b.ReceiveAmount - b.MolingAmount) AS 优惠
FROM PPM_JobBill b LEFT JOIN HRM_User u ON u.Code = b.ReceiveUserCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
  AND (@UserCode = '' OR b.ReceiveUserCode = @UserCode)
GROUP BY b.ShopCode, date(b.BusiDate), b.ReceiveUserCode, b.Style
ORDER BY 日期, 员工
