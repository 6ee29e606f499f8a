-- params: @pcMakt char(2), @pcUser char(40)
-- The market's active line plans, newest first.
select lpguid, lpedes, lpldes, lpsean, lptype, lpregn from mflnpl where lpmakt = @pcMakt and lpactv = 'Y' order by lpcrdt desc, lpguid;
