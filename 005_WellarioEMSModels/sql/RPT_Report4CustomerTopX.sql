-- 客户 Top X：[@Start, @End) 内已审核（@IncludeUnchecked = 1 时含未审核）工单的实收金额最高的前 @Top 名客户；
-- @UserCode 不为空时只列该人员负责的客户（@UserIsService = 1 为服务负责，否则为销售负责）；@ShopCodes（逗号分隔）为空时不限
SELECT c.ShopCode AS 连锁门店, c.Code AS 客户编号, c.Name AS 客户名称, c.GroupSpecCode AS 客户分组, COUNT(*) AS 工单数量,
  SUM(b.ReceiveAmount) AS 工单实收, SUM(b.StandardAmount) AS 工单标售, c.Acc4ChargeUserName AS 销售负责, c.Acc4ServiceUserName AS 服务负责,
  c.Phone AS 电话, c.Address AS 地址
FROM PPM_JobBill b JOIN CRM_Customer c ON c.Code = b.CustomerCode
WHERE (b.IsChecked = 1 OR @IncludeUnchecked = 1) AND b.BusiDate >= @Start AND b.BusiDate < @End
  AND (@UserCode = '' OR (CASE @UserIsService WHEN 1 THEN c.ServiceUserCode ELSE c.ChargeUserCode END) = @UserCode)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || c.ShopCode || ',') > 0)
GROUP BY c.Code
ORDER BY 工单实收 DESC
LIMIT @Top
