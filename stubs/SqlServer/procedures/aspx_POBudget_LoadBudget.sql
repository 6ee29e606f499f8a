-- params: @pnBrand char(3), @pnRegn char(5), @pnYear char(4), @pcMonths varchar(100), @pcCates varchar(1000), @pcComp char(1)
select b.bgcate, ifnull(c.caedes, '') as "catedesc:nvarchar", b.bgdate, cast(strftime('%m', b.bgdate) as integer) as "month:int", b.bgbugt, b.bgcurr, b.bglock,
       (select ifnull(sum(phquty * phuprc), 0) from puoh where phbran = b.bgbran and phregn = b.bgregn and phcate = b.bgcate
          and substr(phtrdd, 1, 7) = (cast(substr(b.bgdate, 1, 4) as integer) - 1) || substr(b.bgdate, 5, 3)) as "lastyearcost:money"
from pobudg b left join mfcate c on c.cacate = b.bgcate
where b.bgbran = @pnBrand and b.bgregn = @pnRegn and substr(b.bgdate, 1, 4) = @pnYear
  and (@pcMonths = '' or instr(',' || @pcMonths || ',', ',' || cast(strftime('%m', b.bgdate) as integer) || ',') > 0)
  and (@pcCates = '' or instr(',' || @pcCates || ',', ',' || rtrim(b.bgcate) || ',') > 0)
order by b.bgdate, b.bgcate;
