-- params: @pcname varchar(100), @pcprop varchar(20), @pnlang int
select rpvalu, rptext from rsprop where rpname = @pcname and rpprop = @pcprop and rplang = @pnlang order by rpvalu;
