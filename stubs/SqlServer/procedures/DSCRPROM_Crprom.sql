-- params: @pcregn char(5), @pdfrdt datetime, @pdtodt datetime
-- The points of the region's shops whose period overlaps fr..to.
select p.cpshop, s.shldes, p.cpprom, h.phdesc, p.cpfrdt, p.cptodt, p.cppoin
from crprom p join mfshop s on s.shshop = p.cpshop left join crpmhd h on h.phiden = p.cpprom
where exists (select 1 from mfrelt r where r.rlchid = p.cpshop and r.rlpare = @pcregn) and p.cpfrdt <= @pdtodt and p.cptodt >= @pdfrdt
order by p.cpshop, p.cpprom, p.cpfrdt;
