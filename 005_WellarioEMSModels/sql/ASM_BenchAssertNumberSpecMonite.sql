SELECT p.Id, p.AssertCode, p.Code AS AssertNumberSpecCode, p.NumberName, COALESCE(s.Number4Real, 0) AS Number4Real, COALESCE(s.Number4Product, 0) AS Number4Product, COALESCE(s.Number4Waste, 0) AS Number4Waste, s.LastRegisted4Real
FROM ASM_AssertNumberSpec p LEFT JOIN ASM_AssertNumberStatus s ON s.AssertCode = p.AssertCode AND s.AssertNumberSpecCode = p.Code
ORDER BY p.AssertCode, p.Code
