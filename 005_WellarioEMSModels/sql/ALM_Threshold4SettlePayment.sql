SELECT Code, BusiDate, SupplierCode, Acc4SupplierName, CashSettleAmount, MolingAmount
FROM SRM_SettlePaymentBill
WHERE CashSettleAmount > @Limit
