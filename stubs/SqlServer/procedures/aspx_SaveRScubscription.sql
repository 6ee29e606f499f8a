-- params: @pniden int, @pcname varchar(100), @pcuser varchar(40), @pccusr varchar(40), @pcbcur varchar(40), @pcausr varchar(40), @pctitl nvarchar(40), @pcremk nvarchar(40), @pcpara varchar(100)
insert into rssubs (rsiden, rsname, rsuser, rscusr, rsbcur, rsausr, rstitl, rsremk, rspara)
values (case when ifnull(@pniden, 0) = 0 then (select ifnull(max(rsiden), 0) + 1 from rssubs) else @pniden end,
    @pcname, @pcuser, @pccusr, @pcbcur, @pcausr, @pctitl, @pcremk, @pcpara)
on conflict (rsiden) do update set rsname = excluded.rsname, rsuser = excluded.rsuser, rscusr = excluded.rscusr,
    rsbcur = excluded.rsbcur, rsausr = excluded.rsausr, rstitl = excluded.rstitl, rsremk = excluded.rsremk, rspara = excluded.rspara;
