-- params: @pcshop char(5), @pdfrdt smalldatetime, @pdtodt smalldatetime, @pcprom char(10)
delete from crprom where cpshop = @pcshop and cpprom = @pcprom and cpfrdt >= @pdfrdt and cptodt <= @pdtodt;
