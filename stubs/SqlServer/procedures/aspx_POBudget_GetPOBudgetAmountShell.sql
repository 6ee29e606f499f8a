-- params: @pcmakt char(2), @pcbrnd char(3), @pcregn char(5), @pnYear char(4), @pcMonths varchar(100), @pcCates varchar(1000)
select b.bgregn, b.bgcate, b.bgdate,
  (select ifnull(sum(phquty * phuprc), 0) from puoh where phmakt = @pcmakt and phbran = b.bgbran and phregn = b.bgregn and phcate = b.bgcate and substr(phtrdd, 1, 7) = substr(b.bgdate, 1, 7)) as "catepoamt:money",
  (select ifnull(sum(phquty * phuprc), 0) from puoh where phmakt = @pcmakt and phbran = b.bgbran and phregn = b.bgregn and substr(phtrdd, 1, 7) = substr(b.bgdate, 1, 7)) as "monthpoamt:money",
  (select ifnull(sum(phquty * phuprc), 0) from puoh where phmakt = @pcmakt and phbran = b.bgbran and phregn = b.bgregn and phcate = b.bgcate and substr(phtrdd, 1, 7) = substr(b.bgdate, 1, 7) and phstat in ('P', 'D', 'S', 'R', 'Y')) as "cateappamt:money",
  (select ifnull(sum(phquty * phuprc), 0) from puoh where phmakt = @pcmakt and phbran = b.bgbran and phregn = b.bgregn and substr(phtrdd, 1, 7) = substr(b.bgdate, 1, 7) and phstat in ('P', 'D', 'S', 'R', 'Y')) as "monthappamt:money",
  b.bgbugt as "catebgt:money",
  (select sum(bgbugt) from pobudg m where m.bgbran = b.bgbran and m.bgregn = b.bgregn and substr(m.bgdate, 1, 7) = substr(b.bgdate, 1, 7)) as "monthbgt:money"
from pobudg b
where b.bgbran = @pcbrnd and b.bgregn = @pcregn and substr(b.bgdate, 1, 4) = @pnYear
  and (@pcMonths = '' or instr(',' || @pcMonths || ',', ',' || cast(strftime('%m', b.bgdate) as integer) || ',') > 0)
  and (@pcCates = '' or instr(',' || @pcCates || ',', ',' || rtrim(b.bgcate) || ',') > 0)
order by b.bgdate, b.bgcate;
