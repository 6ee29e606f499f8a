-- params: @pcBran char(3), @pnSean int, @pcCate char(2), @pcRegn char(5), @pcSupp char(8), @pcModu varchar(10), @pdDate datetime
-- Per style of the brand, season and region up to the date: ordered and sold quantities, the sell
-- through (% of ordered) and the on hand of the last date. An empty category, supplier or module
-- takes all.
drop table if exists temp.psr;
create temp table psr (pdstyl varchar(15), pdoqty int, pdsqty int, pddate datetime);
insert into psr select pdstyl, sum(pdoqty), sum(pdsqty), max(pddate) from mfpsrd
where pdbran = @pcBran and pdsean = @pnSean and pdregn = @pcRegn and pddate <= @pdDate
  and (ifnull(@pcCate, '') = '' or pdcate = @pcCate) and (ifnull(@pcSupp, '') = '' or pdsupp = @pcSupp)
  and (ifnull(@pcModu, '') = '' or pdmodu = @pcModu)
group by pdstyl;
select p.pdstyl, p.pdoqty, p.pdsqty,
  round(case when p.pdoqty = 0 then 0 else 100.0 * p.pdsqty / p.pdoqty end, 2) as "pdsthr:decimal(9,2)",
  (select sum(d.pdohqt) from mfpsrd d where d.pdregn = @pcRegn and d.pdstyl = p.pdstyl and d.pddate = p.pddate) as "pdohqt:int"
from psr p order by p.pdstyl;
drop table if exists temp.psr;
