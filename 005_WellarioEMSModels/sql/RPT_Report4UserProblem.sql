-- 员工问题统计：已审核问题单在 [@Start, @End) 内的问题次数、损失金额及公司、员工承担与浪费耗材，
-- @By = 0 按责任员工（问题单明细）、1 按问题类型、2 按门店、3 按问题单汇总；@ShopCodes（逗号分隔）为空时不限
WITH b AS (
  SELECT p.*, IFNULL((SELECT SUM(d.DutyUserBurden) FROM PPM_ProblemBillDetail d WHERE d.ParentBillCode = p.Code), 0) AS UserBurden,
    IFNULL((SELECT SUM(d.MaterialNumber) FROM PPM_ProblemBillDetail d WHERE d.ParentBillCode = p.Code), 0) AS MN,
    IFNULL((SELECT SUM(d.MaterialNumber * d.Acc4MaterialPrice) FROM PPM_ProblemBillDetail d WHERE d.ParentBillCode = p.Code), 0) AS MA
  FROM PPM_ProblemBill p
  WHERE p.IsChecked = 1 AND p.BusiDate >= @Start AND p.BusiDate < @End
    AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || p.ShopCode || ',') > 0))
SELECT CASE @By WHEN 1 THEN IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = b.StyleEnumItemCode), b.StyleEnumItemCode) WHEN 2 THEN b.ShopCode ELSE b.Code END AS 汇总依据,
  COUNT(*) AS 问题次数, SUM(b.LosingAmount) AS 损失金额, SUM(b.CompanyBurden) AS 公司承担, SUM(b.UserBurden) AS 员工承担, SUM(b.MN) AS 浪费耗材数量, SUM(b.MA) AS 浪费耗材金额
FROM b WHERE @By <> 0 GROUP BY 1
UNION ALL
SELECT IFNULL(NULLIF(d.Acc4DutyUserName, ''), d.DutyUserCode), COUNT(DISTINCT d.ParentBillCode), 0, 0, SUM(d.DutyUserBurden), SUM(d.MaterialNumber), SUM(d.MaterialNumber * d.Acc4MaterialPrice)
FROM PPM_ProblemBillDetail d JOIN b ON b.Code = d.ParentBillCode WHERE @By = 0 GROUP BY d.DutyUserCode
ORDER BY 1
