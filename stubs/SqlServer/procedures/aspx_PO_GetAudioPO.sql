-- params: @pcfrOrdn char(10), @pctoOrdn char(10), @pcfrStyl char(11), @pctoStyl char(11), @pcStylDesc nvarchar(60), @pcuser char(40), @pcAllAppPO char(1), @pcSelMakt char(2), @pcBrand char(3)
select phmakt as tphmakt, phsupp as tphsupp, phordn as tphordn, phordd as tphordd, phrmak as tphrmak, phstyl as tphcode, phquty as tphquty,
       phuprc as tphuprc, phstat as tphstat, phordu as tphordu, phsprc as tphsprc, phtrdd as tphtrdd, phdesc as tphsyds,
       0 as "tphbefq:int", 0 as "tphpreq:int", ifnull(phremk, '') as "tphremk:nvarchar", phregn as thregn, phcate as thcate,
       phquty * phuprc as "tbpoamt:money", phtrdd as tbbdely,
       (case when b.bgbugt is null or (select sum(q.phquty * q.phuprc) from puoh q where q.phbran = p.phbran and q.phregn = p.phregn and q.phcate = p.phcate and substr(q.phtrdd, 1, 7) = substr(p.phtrdd, 1, 7)) <= b.bgbugt then 0 else 1 end) as "tbbstat:int",
       (select sum(q.phquty * q.phuprc) from puoh q where q.phbran = p.phbran and q.phregn = p.phregn and q.phcate = p.phcate and substr(q.phtrdd, 1, 7) = substr(p.phtrdd, 1, 7)) as "tbpcamt:money",
       (select sum(q.phquty * q.phuprc) from puoh q where q.phbran = p.phbran and q.phregn = p.phregn and substr(q.phtrdd, 1, 7) = substr(p.phtrdd, 1, 7)) as "tbpmamt:money",
       (select ifnull(sum(q.phquty * q.phuprc), 0) from puoh q where q.phbran = p.phbran and q.phregn = p.phregn and q.phcate = p.phcate and substr(q.phtrdd, 1, 7) = substr(p.phtrdd, 1, 7) and q.phstat in ('P', 'D', 'S', 'R', 'Y')) as "tbacamt:money",
       (select ifnull(sum(q.phquty * q.phuprc), 0) from puoh q where q.phbran = p.phbran and q.phregn = p.phregn and substr(q.phtrdd, 1, 7) = substr(p.phtrdd, 1, 7) and q.phstat in ('P', 'D', 'S', 'R', 'Y')) as "tbamamt:money",
       ifnull(b.bgbugt, 0) as "tbbcamt:money",
       (select ifnull(sum(m.bgbugt), 0) from pobudg m where m.bgbran = p.phbran and m.bgregn = p.phregn and substr(m.bgdate, 1, 7) = substr(p.phtrdd, 1, 7)) as "tbbmamt:money"
from puoh p left join pobudg b on b.bgbran = p.phbran and b.bgregn = p.phregn and b.bgcate = p.phcate and substr(b.bgdate, 1, 7) = substr(p.phtrdd, 1, 7)
where (@pcfrOrdn = '' or p.phordn between @pcfrOrdn and @pctoOrdn) and (@pcfrStyl = '' or p.phstyl between @pcfrStyl and @pctoStyl)
  and (case when @pcAllAppPO = 'Y' then (@pcSelMakt = '' or p.phmakt = @pcSelMakt) else p.phordu = @pcuser end)
  and (@pcBrand = '' or p.phbran = @pcBrand)
order by p.phmakt, p.phordn;
