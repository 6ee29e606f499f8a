-- params: @pcid uniqueidentifier
select lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv from mflnpl where lpguid = @pcid;
