-- params: @pcstyl char(8)
-- The fabrics of a style's colours.
select distinct fcfabc as FabricCode, fcbrnd as Brand, fcsean as Season, fcsupp as Supplier, fccont as Content, fcdesc as Detail
from mffabc join pdstfb on sffabr = fcfabc join pdstyl on psiden = sfiden where psstyl = @pcstyl order by fcfabc;
