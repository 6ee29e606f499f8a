-- params: @pciden char(5), @pcuser char(40), @pcdelg char(40), @pdfrdt smalldatetime, @pdtodt smalldatetime
delete from mfdelg where dliden = @pciden;
insert into mfdelg (dliden, dluser, dldelg, dlfrdt, dltodt) values (@pciden, @pcuser, @pcdelg, @pdfrdt, @pdtodt);
