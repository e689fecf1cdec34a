SELECT d.MaterialCode, b.FromStorehouseEnumItemCode, -d.Number, b.ShopCode
FROM INM_MoveBill b JOIN INM_MoveBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
UNION ALL
SELECT d.MaterialCode, b.ToStorehouseEnumItemCode, d.Number, b.ShopCode
FROM INM_MoveBill b JOIN INM_MoveBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
