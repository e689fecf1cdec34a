SELECT *
FROM PIM_Inform
WHERE (ValidDate IS NULL OR ValidDate >= @Now)
  AND ChargeUserCode <> @UserCode
