SELECT COUNT(*) AS LogCount
FROM SYS_OperationLog
HAVING COUNT(*) > @Limit
