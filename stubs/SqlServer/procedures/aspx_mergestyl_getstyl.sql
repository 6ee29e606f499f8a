-- params: @pcmarket char(2), @pcbrnd char(3)
-- The brand's styles merged in the market (with who merged them), then the others: code,
-- description, current price, sales, on hand, user.
select s.msstyl, ifnull(s.msdesc, '') as "msdesc:nvarchar(100)", ifnull(s.mscprc, 0) as "mscprc:decimal(12,2)",
  (select ifnull(sum(mksqty), 0) from mfmsku where mkstyl = s.msstyl) as "sales:int",
  (select ifnull(sum(mkohqt), 0) from mfmsku where mkstyl = s.msstyl) as "onhand:int", trim(m.mmuser) as "mmuser:varchar(40)"
from mfmsty s join mfmkms m on m.mmstyl = s.msstyl and m.mmmakt = @pcmarket
where s.msbran = @pcbrnd order by s.msstyl;
select s.msstyl, ifnull(s.msdesc, '') as "msdesc:nvarchar(100)", ifnull(s.mscprc, 0) as "mscprc:decimal(12,2)",
  (select ifnull(sum(mksqty), 0) from mfmsku where mkstyl = s.msstyl) as "sales:int",
  (select ifnull(sum(mkohqt), 0) from mfmsku where mkstyl = s.msstyl) as "onhand:int", '' as "mmuser:varchar(40)"
from mfmsty s
where s.msbran = @pcbrnd and not exists (select 1 from mfmkms m where m.mmstyl = s.msstyl and m.mmmakt = @pcmarket)
order by s.msstyl;
