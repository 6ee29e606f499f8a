-- params: @pdfrdt smalldatetime, @pdtodt smalldatetime, @pcprom char(10), @pnpoint decimal(9,2), @pnShopID int
-- The shops are the one-column cache table @pnShopID.
delete from crprom where cpprom = @pcprom and cpfrdt = @pdfrdt and cptodt = @pdtodt
  and cpshop in (select cdstrg from sycacd where cdiden = @pnShopID);
insert into crprom (cpshop, cpprom, cpfrdt, cptodt, cppoin)
select cdstrg, @pcprom, @pdfrdt, @pdtodt, @pnpoint from sycacd where cdiden = @pnShopID order by cdseqn;
