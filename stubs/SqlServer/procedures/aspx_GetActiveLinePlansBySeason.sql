-- params: @pseason int
select lpguid from mflnpl where lpsean = @pseason and lpactv = 'Y' order by lpmakt, lpregn, lptype;
