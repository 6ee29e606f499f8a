-- params: @pcBrnd char(3), @pnSale int, @pnOnhd int
-- The brand's unmerged styles whose sales and on hand are within the limits.
select msstyl, msiden, msoprc, mscprc, msmprc, mscost, msdesc, s01, s02, s03, s04, s05, s06, s07, s08, s09, s10, s11, s12, s13, s14, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, o14, skus, msuser
from Fn_mfm08_Style(@pcBrnd) where msmerg <> 'Y' and sales <= @pnSale and onhand <= @pnOnhd order by msstyl;
