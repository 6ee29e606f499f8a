-- params: @pnsean int, @pcbrnd char(3)
-- The brand's fabrics used by the styles of the season.
select distinct fcfabc as FabricCode, fcbrnd as Brand, pssean as Season, fcsupp as Supplier, fccont as Content, fcdesc as Detail
from mffabc join pdstfb on sffabr = fcfabc join pdstyl on psiden = sfiden where pssean = @pnsean and fcbrnd = @pcbrnd order by fcfabc;
