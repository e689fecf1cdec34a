-- 客户分类分布：建交日期在 [@Start, @End) 内的客户，每客户一行，带各分类（枚举项）的名称与客户数量 1，供透视表统计；
-- @ShopCodes（逗号分隔）为空时不限
SELECT c.ShopCode AS 连锁门店, c.GroupSpecCode AS 客户分组,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.CreditEnumItemCode), c.CreditEnumItemCode) AS 信用等级,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.IndustryEnumItemCode), c.IndustryEnumItemCode) AS 所属行业,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.RelationEnumItemCode), c.RelationEnumItemCode) AS 客户关系,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.SourceEnumItemCode), c.SourceEnumItemCode) AS 客户来源,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.ValueEnumItemCode), c.ValueEnumItemCode) AS 客户价值,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.Organ_StaffSizeEnumItemCode), c.Organ_StaffSizeEnumItemCode) AS 人员规模,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.Organ_TypeEnumItemCode), c.Organ_TypeEnumItemCode) AS 组织类型,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.Project_TypeEnumItemCode), c.Project_TypeEnumItemCode) AS 项目类型,
  IFNULL((SELECT e.Value FROM BDC_EnumItem e WHERE e.Id = c.Project_ProgressEnumItemCode), c.Project_ProgressEnumItemCode) AS 项目进度,
  c.Acc4ChargeUserName AS 销售负责, c.Acc4ServiceUserName AS 服务负责, strftime('%Y-%m', c.FundDate) AS 建交月份, 1 AS 客户数量, c.Code AS 客户编号
FROM CRM_Customer c
WHERE c.FundDate >= @Start AND c.FundDate < @End
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || c.ShopCode || ',') > 0)
ORDER BY c.Code
