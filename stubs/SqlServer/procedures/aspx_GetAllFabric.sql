-- params: @pcbrnd char(3)
-- The fabrics of a brand, their codes with the leading "F" the entities carry.
select 'F' || fcfabc as "fcfabc:varchar(11)", fctype, fcsupp, fccont, fccons, fcyarn, fcwght, fcfish, fcwid1, fcwid2, fcdesc, fccate, fcbrnd
from mffabc where fcbrnd = @pcbrnd order by fcfabc;
