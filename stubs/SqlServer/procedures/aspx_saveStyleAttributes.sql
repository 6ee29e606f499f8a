-- params: @id int, @pcCode char(8), @pcTempCode varchar(20), @pcBrand char(3), @pxAttr xml, @pcActive char(1)
-- Inserts or replaces the document; season (SeasonCollection's IxdenexID), category (SUBCATE's
-- CateID) and designer (StyleDeveloper's Designer EmployeeCode) are read from it for the lists.
insert or replace into pdstyl (psiden, psstyl, pststy, psbrnd, psattr, psactv, pssean, pscate, psdesn)
select @id, @pcCode, @pcTempCode, @pcBrand, @pxAttr, @pcActive,
    case when instr(s, '<IxdenexID>') > 0 then cast(substr(s, instr(s, '<IxdenexID>') + 11, instr(s, '</IxdenexID>') - instr(s, '<IxdenexID>') - 11) as int) end,
    case when instr(c, '<CateID>') > 0 then substr(c, instr(c, '<CateID>') + 8, instr(c, '</CateID>') - instr(c, '<CateID>') - 8) end,
    case when instr(d, '<EmployeeCode>') > 0 then substr(d, instr(d, '<EmployeeCode>') + 14, instr(d, '</EmployeeCode>') - instr(d, '<EmployeeCode>') - 14) end
from (select substr(@pxAttr, instr(@pxAttr, '<SeasonCollection>')) as s, substr(@pxAttr, instr(@pxAttr, '<SUBCATE>')) as c,
    substr(@pxAttr, instr(@pxAttr, '<Designer>')) as d);
