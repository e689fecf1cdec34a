SELECT s.MaterialCode, m.Name, s.StorehouseEnumItemCode, s.Number
FROM INM_MaterialStock s LEFT JOIN INM_Material m ON m.Code = s.MaterialCode
WHERE s.Number < @Limit
