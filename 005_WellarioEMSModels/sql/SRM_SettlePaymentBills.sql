SELECT * FROM SRM_SettlePaymentBill
WHERE Code IN (SELECT RelatedBusinessBillCode FROM SRM_CashPaymentBill WHERE Code = @CashPaymentBillCode)
   OR Code IN (SELECT ParentBillCode FROM SRM_SettlePaymentBillDetail WHERE ChargeUpPaymentBillCode = @ChargeUpPaymentBillCode)
ORDER BY Code
