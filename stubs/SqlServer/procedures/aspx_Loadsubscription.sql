-- params: @pnid int
select rsiden, rsname, rsuser, rscusr, rsbcur, rsausr, rstitl, rsremk, rspara from rssubs where rsiden = @pnid;
