SELECT Code, CreateTime, FromPhone, Message FROM EPA_SMSGet
WHERE date(CreateTime) BETWEEN date(@Start) AND date(@End)
ORDER BY Code DESC
