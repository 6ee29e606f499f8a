-- params: @pnIden int, @pcBran char(3), @pnSale int, @pnOnhd int, @pcUser char(40)
-- Merges the staged styles of the brand that are still within the limits.
update mfmsty set msmerg = 'Y', msuser = @pcUser, msmdat = strftime('%Y-%m-%d %H:%M:%f','now','localtime')
where msstyl in (select msstyl from Fn_mfm08_Style(@pcBran) where msmerg <> 'Y' and sales <= @pnSale and onhand <= @pnOnhd)
  and msstyl in (select cdstrg from sycacd where cdiden = @pnIden);
