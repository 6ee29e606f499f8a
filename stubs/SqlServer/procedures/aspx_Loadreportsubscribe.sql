-- params: @pcname varchar(100), @pcuser varchar(40)
select rsiden, rsname, rsuser, rscusr, rsbcur, rsausr, rstitl, rsremk, rspara from rssubs
where rsname = @pcname and rsuser = @pcuser order by rsiden;
