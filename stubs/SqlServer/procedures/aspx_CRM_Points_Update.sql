-- params: @pcshop char(5), @pdfrdt smalldatetime, @pdtodt smalldatetime, @pcprom char(10), @pnpoint decimal(9,2)
delete from crprom where cpshop = @pcshop and cpprom = @pcprom and cpfrdt = @pdfrdt and cptodt = @pdtodt;
insert into crprom (cpshop, cpprom, cpfrdt, cptodt, cppoin) values (@pcshop, @pcprom, @pdfrdt, @pdtodt, @pnpoint);
