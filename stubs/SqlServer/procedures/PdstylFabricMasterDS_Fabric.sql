-- params: @pnsean int, @pcbrnd char(3)
-- The fabrics of the brand and season.
select fcfabc as FabricCode, fcbrnd as Brand, fcsean as Season, fcsupp as Supplier, fccont as Content, fcdesc as Detail
from mffabc where fcsean = @pnsean and fcbrnd = @pcbrnd order by fcfabc;
