-- params: @pcmakt char(2), @pncollid int
-- The line plans of a market for a collection (the plans' season is the collection id).
select lpguid from mflnpl where lpmakt = @pcmakt and lpsean = @pncollid order by lpregn, lptype;
