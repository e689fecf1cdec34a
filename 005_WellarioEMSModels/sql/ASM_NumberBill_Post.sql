-- 设备抄表单审核（@Sign 为 1）或逆审（-1）：各明细的走数（本轮 - 上轮）、生产数量、浪费（生产与抄表）计入（取回）设备该计数规格的计数状态
-- （没有时先建），最后抄表时间为该设备该规格已审核抄表单的最近业务日期
INSERT INTO ASM_AssertNumberStatus (Id, ShopCode, AssertCode, AssertNumberSpecCode, LastRegisted4Real, LastRegisted4Product, LastRegisted4Waste, Sys4CreateTime)
SELECT lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(2)) || '-' || hex(randomblob(6))),
  b.ShopCode, b.AssertCode, d.NumberSpecCode, b.BusiDate, b.BusiDate, b.BusiDate, datetime('now', 'localtime')
FROM ASM_NumberBill b JOIN ASM_NumberBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code AND NOT EXISTS (SELECT 1 FROM ASM_AssertNumberStatus s WHERE s.AssertCode = b.AssertCode AND s.AssertNumberSpecCode = d.NumberSpecCode)
GROUP BY b.AssertCode, d.NumberSpecCode;
UPDATE ASM_AssertNumberStatus SET Number4Real = Number4Real + @Sign * n.RealAdjust, Number4Product = Number4Product + @Sign * n.Product,
  Number4Waste = Number4Waste + @Sign * n.Waste, LastRegisted4Real = COALESCE(n.Registed, LastRegisted4Real)
FROM (SELECT b.AssertCode, d.NumberSpecCode, SUM(d.CurRealBalance - d.LastRealBalance) AS RealAdjust, SUM(d.ProductNumber) AS Product,
    SUM(d.ProductWasteNumber + d.PunishWasteNumber) AS Waste,
    (SELECT MAX(c.BusiDate) FROM ASM_NumberBill c JOIN ASM_NumberBillDetail e ON e.ParentBillCode = c.Code
     WHERE c.IsChecked = 1 AND c.AssertCode = b.AssertCode AND e.NumberSpecCode = d.NumberSpecCode) AS Registed
  FROM ASM_NumberBill b JOIN ASM_NumberBillDetail d ON d.ParentBillCode = b.Code
  WHERE b.Code = @Code GROUP BY b.AssertCode, d.NumberSpecCode) n
WHERE ASM_AssertNumberStatus.AssertCode = n.AssertCode AND ASM_AssertNumberStatus.AssertNumberSpecCode = n.NumberSpecCode
