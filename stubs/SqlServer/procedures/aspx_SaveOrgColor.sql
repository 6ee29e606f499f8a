-- params: @pcId char(11), @pcDesc nchar(50), @pcactv char(1), @pnsean int, @pnseri int, @pcuser nvarchar(40)
insert or ignore into mfpton (ptpton) values (@pcId);
update mfpton set ptdesc = @pcDesc, ptactv = @pcactv, ptsean = @pnsean, ptseri = @pnseri, ptuser = @pcuser
where ptpton = @pcId;
