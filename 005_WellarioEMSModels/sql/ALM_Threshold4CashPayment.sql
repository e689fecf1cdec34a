SELECT SupplierCode, Acc4SupplierName, SUM(Amount) AS Amount
FROM SRM_CashPaymentBill
GROUP BY SupplierCode, Acc4SupplierName
HAVING SUM(Amount) > @Limit
