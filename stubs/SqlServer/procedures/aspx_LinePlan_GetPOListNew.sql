-- params: @pcSelMakt varchar(100), @pdfrdate smalldatetime, @pdtodate smalldatetime, @pcfrOrdn char(10), @pctoOrdn char(10), @pcfrStyl char(11), @pctoStyl char(11), @pcBand char(3), @pcphas varchar(1000), @pctype varchar(50), @Garment varchar(20), @Cate varchar(1000), @Gender char(5), @Vendor char(8), @Isfabric char(1), @FabricCode char(6)
select phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phregn, phcate, phbran, phtype, phphas
from puoh
where (@pcSelMakt = '' or instr(',' || @pcSelMakt || ',', ',' || rtrim(phmakt) || ',') > 0) and phordd between @pdfrdate and @pdtodate
  and (@pcfrOrdn = '' or phordn between @pcfrOrdn and @pctoOrdn) and (@pcfrStyl = '' or phstyl between @pcfrStyl and @pctoStyl)
  and (@pcBand = '' or phbran = @pcBand) and (@pcphas = '' or instr(',' || @pcphas || ',', ',' || rtrim(phphas) || ',') > 0) and (@pctype = '' or instr(',' || @pctype || ',', ',' || rtrim(phtype) || ',') > 0) and (@Cate = '' or instr(',' || @Cate || ',', ',' || rtrim(phcate) || ',') > 0)
  and (@Vendor = '' or phsupp = @Vendor)
order by phmakt, phordn;
