SELECT MaterialCode, StorehouseEnumItemCode, CASE WHEN IsPackaging THEN Number ELSE -Number END, ShopCode
FROM INM_PackagingBill
WHERE Code = @Code AND MaterialCode <> ''
UNION ALL
SELECT d.MaterialCode, b.StorehouseEnumItemCode, CASE WHEN b.IsPackaging THEN -d.Number ELSE d.Number END, b.ShopCode
FROM INM_PackagingBill b JOIN INM_PackagingBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
