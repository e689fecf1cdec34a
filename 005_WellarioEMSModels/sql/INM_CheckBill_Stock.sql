SELECT d.MaterialCode, b.StorehouseEnumItemCode,
    d.AdjustNumber * (CASE WHEN b.CheckMode = 'PackageUnit' THEN d.Acc4MaterialPackageToUseRate ELSE 1 END), b.ShopCode
FROM INM_CheckBill b JOIN INM_CheckBillDetail d ON d.ParentBillCode = b.Code
WHERE b.Code = @Code
