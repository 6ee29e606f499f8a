-- params: @pcBran char(3), @pnSale int, @pnOnhd int, @pcCode varchar(15)
update mfmsty set msmerg = 'N', msuser = '', msmdat = null where msbran = @pcBran and msstyl = @pcCode;
