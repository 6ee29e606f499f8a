-- params: @pcMill varchar(20), @pcBrnd char(3), @pnSean int
select fcfabc, fctype, fccate, fcsupp, fccont, fccons, fcyarn, fcwght, fcfish, fcwid1, fcwid2, fcdesc, fcbrnd, fcsean
from mffabc where fcsupp = @pcMill and fcbrnd = @pcBrnd and fcsean = @pnSean order by fcfabc;
