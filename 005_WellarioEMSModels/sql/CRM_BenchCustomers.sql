SELECT * FROM CRM_Customer
WHERE (@Code = '' OR Code LIKE '%' || @Code || '%')
  AND (@Name = '' OR Name LIKE '%' || @Name || '%' OR NameShort LIKE '%' || @Name || '%')
  AND (@Phone = '' OR Phone LIKE '%' || @Phone || '%')
  AND (@Address = '' OR Address LIKE '%' || @Address || '%')
  AND (@Modes = '' OR instr(',' || @Modes || ',', ',' || Mode || ',') > 0)
  AND (@GroupSpecCodes = '' OR instr(',' || @GroupSpecCodes || ',', ',' || GroupSpecCode || ',') > 0)
  AND (@ShopCodes = '' OR instr(',' || @ShopCodes || ',', ',' || ShopCode || ',') > 0)
ORDER BY Code
