-- params: @pcSelMakt varchar(100), @pdfrdate smalldatetime, @pdtodate smalldatetime, @pcBrand char(3), @pcphas varchar(1000), @Garment varchar(20), @Cate varchar(1000), @Gender char(5), @Vendor char(8)
select phstat, count(*) as "pocount:int", sum(phquty) as "poqty:int", sum(phquty * phuprc) as "poamt:money"
from puoh
where (@pcSelMakt = '' or instr(',' || @pcSelMakt || ',', ',' || rtrim(phmakt) || ',') > 0) and phordd between @pdfrdate and @pdtodate and (@pcBrand = '' or phbran = @pcBrand)
  and (@pcphas = '' or instr(',' || @pcphas || ',', ',' || rtrim(phphas) || ',') > 0) and (@Cate = '' or instr(',' || @Cate || ',', ',' || rtrim(phcate) || ',') > 0) and (@Vendor = '' or phsupp = @Vendor)
group by phstat order by phstat;
