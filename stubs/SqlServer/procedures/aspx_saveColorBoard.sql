-- params: @pniden int, @pcbran char(3), @pnyear int, @pcseas char(50), @pcremk nvarchar(50), @pcactv char(1), @pcuser varchar(40)
insert or ignore into mfcbrd (cbiden) values (@pniden);
update mfcbrd set cbbran = @pcbran, cbyear = @pnyear, cbseas = @pcseas, cbremk = ifnull(@pcremk, ''), cbactv = @pcactv, cbuser = @pcuser
where cbiden = @pniden;
