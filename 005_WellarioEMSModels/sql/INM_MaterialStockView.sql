SELECT m.Id AS Id, s.ShopCode AS 连锁门店, m.Code AS 编号, m.Name AS 名称, m.Specification AS 规格, m.Brand AS 品牌, m.Unit AS 单位,
    m.ParentCatalogCode AS 分类, COALESCE(s.Number, 0) AS 用料数量, s.StorehouseEnumItemCode AS 分仓,
    m.GroupingEnumItemCode AS 业务分组, m.CheckCycleEnumItemCode AS 盘点周期, m.IsStopUsing AS 停用, m.Code || m.Name || m.Specification AS 检索
FROM INM_Material m LEFT JOIN INM_MaterialStock s ON s.MaterialCode = m.Code
