-- params: @pccate char(2)
select 'F' || fcfabc as "fcfabc:varchar(11)", fcsupp, fctype, fccont, fccons, fcyarn, fcwght, fcfish, fcwid1, fcwid2, fcdesc, fccate, fcbrnd
from mffabc where fccate = @pccate order by fcfabc;
