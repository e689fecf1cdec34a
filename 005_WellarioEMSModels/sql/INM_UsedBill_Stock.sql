SELECT d.MaterialCode, b.StorehouseEnumItemCode, d.NumberBackIn - d.NumberOut, b.ShopCode
FROM INM_UsedBill b JOIN INM_UsedBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
