SELECT d.MaterialCode, b.StorehouseEnumItemCode, d.Number, b.ShopCode
FROM INM_InBill b JOIN INM_InBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
