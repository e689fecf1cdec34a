SELECT d.MaterialCode, b.StorehouseEnumItemCode, -d.Number, b.ShopCode
FROM INM_OutBill b JOIN INM_OutBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
