SELECT Code, BusiDate, StorehouseEnumItemCode, ChargeUserCode, Remark
FROM INM_CheckBill
WHERE IsChecked = 0
