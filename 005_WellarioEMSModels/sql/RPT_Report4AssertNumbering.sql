-- 设备抄表清单：已审核抄表单在 [@Start, @End) 内的明细行：各计数项目的上轮与本轮读数、走数（本轮 - 上轮）、生产与浪费数量，
-- 抄表费用 =（走数 - 减免数量）× 抄表单价；@ShopCodes（逗号分隔）为空时不限
SELECT b.ShopCode AS 连锁门店, b.AssertCode AS 设备编号, b.Acc4AssertName AS 设备名称, d.Acc4NumberSpecName AS 计数项目, b.Code AS 抄表单号,
  b.BusiDate AS 业务日期, d.LastRealBalance AS 上轮抄表, d.CurRealBalance AS 本轮抄表, d.CurRealBalance - d.LastRealBalance AS 本轮走数,
  d.ProductNumber AS 生产数量, d.ProductWasteNumber AS 生产浪费, d.PunishWasteNumber AS 抄表浪费, d.BusinessFreeNumber AS 减免数量,
  d.NumberCost AS 抄表单价, (d.CurRealBalance - d.LastRealBalance - d.BusinessFreeNumber) * d.NumberCost AS 抄表费用, d.Remark AS 抄表备注
FROM ASM_NumberBillDetail d JOIN ASM_NumberBill b ON b.Code = d.ParentBillCode
WHERE b.IsChecked = 1 AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || b.ShopCode || ',') > 0)
ORDER BY b.BusiDate, b.Code
