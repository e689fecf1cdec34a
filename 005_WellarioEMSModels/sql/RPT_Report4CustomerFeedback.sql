-- 客户反馈意见统计：[@Start, @End) 内的反馈单；@Checked / @Unchecked = 1 时列出已审核 / 未审核的，@OnlyConcluded = 1 时只列有处理结论的；
-- @ShopCodes（逗号分隔）为空时不限
SELECT f.ShopCode AS 连锁门店, f.Code AS 反馈单号, f.BusiDate AS 业务日期, f.CustomerCode AS 客户编号, f.Acc4CustomerName AS 客户名称,
  f.Acc4CustomerPhone AS 客户电话, f.Acc4LinkmanName AS 联络人员, IFNULL(e.Value, f.StyleEnumItemCode) AS 反馈类型, f.Title AS 反馈主题,
  f.Description AS 详细说明, f.Conclusion AS 处理结论
FROM CRM_FeedbackBill f LEFT JOIN BDC_EnumItem e ON e.Id = f.StyleEnumItemCode
WHERE f.BusiDate >= @Start AND f.BusiDate < @End
  AND ((@Checked = 1 AND f.IsChecked = 1) OR (@Unchecked = 1 AND f.IsChecked = 0))
  AND (@OnlyConcluded = 0 OR f.Conclusion <> '')
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || f.ShopCode || ',') > 0)
ORDER BY f.BusiDate, f.Code
