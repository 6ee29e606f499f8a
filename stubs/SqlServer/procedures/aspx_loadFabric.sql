-- params: @id char(10)
select fcfabc, fctype, fccate, fcsupp, fccont, fccons, fcyarn, fcwght, fcfish, fcwid1, fcwid2, fcdesc, fcbrnd
from mffabc where fcfabc = @id;
