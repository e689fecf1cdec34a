SELECT s.Code, s.CreateTime, s.ToPhone, s.Message, s.OperUserCode, s.Acc4OperUserName, s.IsSucceed, s.SucceedTime, s.PlanTime
FROM EPA_SMSSend s LEFT JOIN HRM_User u ON u.Code = s.OperUserCode
WHERE date(s.CreateTime) BETWEEN date(@Start) AND date(@End)
  AND (@OperUserCode IS NULL OR s.OperUserCode = @OperUserCode)
  AND (@IsSucceed IS NULL OR s.IsSucceed = @IsSucceed)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || u.ShopCode || ',') > 0)
ORDER BY s.Code DESC
