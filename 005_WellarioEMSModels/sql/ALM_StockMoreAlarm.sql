SELECT s.MaterialCode, m.Name, s.StorehouseEnumItemCode, s.Number
FROM INM_MaterialStock s LEFT JOIN INM_Material m ON m.Code = s.MaterialCode LEFT JOIN INM_MaterialExtend e ON e.Code = s.MaterialCode
WHERE s.Number > COALESCE(e.HighestStockNumber, @Limit) AND COALESCE(e.HighestStockNumber, @Limit) <> 0
