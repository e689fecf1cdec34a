SELECT ChargeUserCode, Acc4ChargeUserName, COUNT(*) AS UnSubmitCount
FROM PPM_JobBill
WHERE IsChecked = 0
GROUP BY ChargeUserCode, Acc4ChargeUserName
HAVING COUNT(*) > @Limit
