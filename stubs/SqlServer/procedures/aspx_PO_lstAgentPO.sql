-- params: @pcAgent char(5), @pdfrdate smalldatetime, @pdtodate smalldatetime, @pcfrOrdn char(10), @pctoOrdn char(10), @pcfrStyl char(11), @pctoStyl char(11), @pcLinePlan varchar(50), @pcOther varchar(50), @pcphas varchar(1000)
select phmakt, phordn, phsupp, phordd, phstyl, phdesc, phquty, phuprc, phcurr, phstat, phfrag, phtoag, phphas
from puoh
where (phfrag = @pcAgent or phtoag = @pcAgent) and substr(phordd, 1, 10) between substr(@pdfrdate, 1, 10) and substr(@pdtodate, 1, 10)
  and (@pcfrOrdn = '' or phordn between @pcfrOrdn and @pctoOrdn) and (@pcfrStyl = '' or phstyl between @pcfrStyl and @pctoStyl)
  and (@pcphas = '' or instr(',' || @pcphas || ',', ',' || rtrim(phphas) || ',') > 0)
order by phmakt, phordn;
