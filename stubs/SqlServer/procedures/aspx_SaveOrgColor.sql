-- params: @pcId char(11), @pcDesc nchar(50), @pcactv char(1), @pnsean int, @pnseri int, @pcuser nvarchar(40)
insert or ignore into mforgc (ocpton) values (@pcId);
update mforgc set ocdesc = @pcDesc, ocactv = @pcactv, ocsean = @pnsean, ocseri = @pnseri, ocuser = @pcuser
where ocpton = @pcId;
