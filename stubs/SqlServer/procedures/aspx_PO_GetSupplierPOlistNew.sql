-- params: @pcSelMakt char(2), @pdfrdate smalldatetime, @pdtodate smalldatetime, @pcsupps varchar(1000), @pcfrOrdn char(10), @pctoOrdn char(10), @pcfrStyl char(11), @pctoStyl char(11), @pcbran char(3), @pctype varchar(50), @pcCate varchar(1000), @pcsean varchar(1000)
select phmakt, phordn, phsupp, phordd, phstyl, phdesc, phquty, phuprc, phcurr, phstat, phtrdd
from puoh
where (@pcSelMakt = '' or phmakt = @pcSelMakt) and phordd between @pdfrdate and @pdtodate and (@pcsupps = '' or instr(',' || @pcsupps || ',', ',' || rtrim(phsupp) || ',') > 0)
  and (@pcfrOrdn = '' or phordn between @pcfrOrdn and @pctoOrdn) and (@pcfrStyl = '' or phstyl between @pcfrStyl and @pctoStyl)
  and (@pcbran = '' or phbran = @pcbran) and (@pctype = '' or instr(',' || @pctype || ',', ',' || rtrim(phtype) || ',') > 0) and (@pcCate = '' or instr(',' || @pcCate || ',', ',' || rtrim(phcate) || ',') > 0)
order by phmakt, phordn;
