-- params: @pcid uniqueidentifier, @pcmakt char(2), @pnSeason int, @pcType char(1), @pcRegn char(5), @pcEdes varchar(100), @pcLdes nvarchar(100), @pdCrdat smalldatetime, @pdModat smalldatetime, @pcUser char(40), @pcActv char(1)
insert into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv)
values (@pcid, @pcmakt, @pnSeason, @pcType, @pcRegn, @pcEdes, @pcLdes, @pdCrdat, @pdModat, @pcUser, @pcActv)
on conflict (lpguid) do update set lpmakt = excluded.lpmakt, lpsean = excluded.lpsean, lptype = excluded.lptype, lpregn = excluded.lpregn,
    lpedes = excluded.lpedes, lpldes = excluded.lpldes, lpmddt = excluded.lpmddt, lpuser = excluded.lpuser, lpactv = excluded.lpactv;
