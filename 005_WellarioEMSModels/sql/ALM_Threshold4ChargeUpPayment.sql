SELECT Code, BusiDate, SupplierCode, Acc4SupplierName, Amount, SettledAmount, Amount - SettledAmount AS UnSettledAmount
FROM SRM_ChargeUpPaymentBill
WHERE Amount - SettledAmount > @Limit
