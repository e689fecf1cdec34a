SELECT * FROM SRM_Supplier
WHERE (@Code = '' OR Code LIKE '%' || @Code || '%')
  AND (@Name = '' OR Name LIKE '%' || @Name || '%')
  AND (@Phone = '' OR Phone LIKE '%' || @Phone || '%')
ORDER BY Code
