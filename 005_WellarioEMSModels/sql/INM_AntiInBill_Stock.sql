SELECT d.MaterialCode, b.StorehouseEnumItemCode, -d.Number, b.ShopCode
FROM INM_AntiInBill b JOIN INM_AntiInBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
