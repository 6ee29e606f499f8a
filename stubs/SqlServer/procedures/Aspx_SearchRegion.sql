-- params: @pcRegion char(5)
-- Regions whose id or English short name is the code.
select rgregn from mfregn where rgregn = @pcRegion or rgenam = @pcRegion order by rgregn;
