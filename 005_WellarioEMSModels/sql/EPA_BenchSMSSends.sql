SELECT Code, CreateTime, ToPhone, Message, OperUserCode, Acc4OperUserName, IsSucceed, SucceedTime, PlanTime FROM EPA_SMSSend
WHERE date(CreateTime) BETWEEN date(@Start) AND date(@End)
ORDER BY Code DESC
