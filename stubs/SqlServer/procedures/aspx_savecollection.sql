-- params: @pncollID int, @pcBrnd char(3), @pcYear char(4), @pnSean int, @pcDesc nvarchar(100), @pcRemk nvarchar(100), @pcActv char(1)
insert into mfcoll (clcoll, clbrnd, clyear, clsean, cldesc, clremk, clactv)
values (@pncollID, @pcBrnd, @pcYear, @pnSean, @pcDesc, @pcRemk, @pcActv)
on conflict (clcoll) do update set clbrnd = excluded.clbrnd, clyear = excluded.clyear, clsean = excluded.clsean,
    cldesc = excluded.cldesc, clremk = excluded.clremk, clactv = excluded.clactv;
