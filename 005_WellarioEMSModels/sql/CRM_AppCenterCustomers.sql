-- 客户中心：所勾选的客户分组（@GroupSpecCodes）与客户类别即所属行业（@IndustryEnumItemCodes）的客户，均以逗号分隔，为空时不限
SELECT * FROM CRM_Customer
WHERE (@GroupSpecCodes = '' OR instr(',' || @GroupSpecCodes || ',', ',' || GroupSpecCode || ',') > 0)
  AND (@IndustryEnumItemCodes = '' OR instr(',' || @IndustryEnumItemCodes || ',', ',' || IndustryEnumItemCode || ',') > 0)
ORDER BY Code
