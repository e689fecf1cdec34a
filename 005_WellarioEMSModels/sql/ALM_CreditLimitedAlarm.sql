SELECT c.Code, c.Name, c.CreditLimited, SUM(b.ReceiveAmount - b.GatheredAmount) AS UnGatheredAmount
FROM CRM_Customer c JOIN PPM_JobBill b ON b.CustomerCode = c.Code
WHERE c.CreditLimited > 0
GROUP BY c.Code, c.Name, c.CreditLimited
HAVING SUM(b.ReceiveAmount - b.GatheredAmount) > c.CreditLimited
