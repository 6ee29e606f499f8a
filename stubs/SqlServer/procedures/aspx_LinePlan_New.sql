-- params: @pcRegn char(5), @pcType char(1), @pnSean int
-- "Follow parent": the region's line plan of the season and type (made, inactive, when it has none) gets
-- a copy of the content (styles, colours, sizes) of its parent buyer region's plan.
drop table if exists temp.lpfoll;
create temp table lpfoll (src text, tgt text);
insert into temp.lpfoll select p.lpguid, ifnull((select c.lpguid from mflnpl c where c.lpregn = @pcRegn and c.lpsean = @pnSean and c.lptype = @pcType),
    lower(hex(randomblob(4))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6))))
from mflnpl p where p.lpregn = (select bgpare from mfbyrg where bgregn = @pcRegn) and p.lpsean = @pnSean and p.lptype = @pcType;
insert or ignore into mflnpl (lpguid, lpmakt, lpsean, lptype, lpregn, lpedes, lpldes, lpcrdt, lpmddt, lpuser, lpactv)
select f.tgt, p.lpmakt, p.lpsean, p.lptype, @pcRegn, p.lpedes, p.lpldes, strftime('%Y-%m-%d %H:%M:%f','now','localtime'), '1900-01-01 00:00:00.000', p.lpuser, 'N'
from temp.lpfoll f join mflnpl p on p.lpguid = f.src;
delete from lpstyl where tspgid in (select tgt from temp.lpfoll);
delete from lpcolr where tcpgid in (select tgt from temp.lpfoll);
delete from lpsize where tzpgid in (select tgt from temp.lpfoll);
insert into lpstyl (tspgid, tsstyl, tspric) select f.tgt, s.tsstyl, s.tspric from lpstyl s join temp.lpfoll f on f.src = s.tspgid;
insert into lpcolr (tcpgid, tcstyl, tccolr, tcphid, tcfrdt, tcweek, tcoqty, tcindx, tcdocd)
select f.tgt, c.tcstyl, c.tccolr, c.tcphid, c.tcfrdt, c.tcweek, c.tcoqty, c.tcindx, null from lpcolr c join temp.lpfoll f on f.src = c.tcpgid;
insert into lpsize (tzpgid, tzstyl, tzsize) select f.tgt, z.tzstyl, z.tzsize from lpsize z join temp.lpfoll f on f.src = z.tzpgid;
drop table temp.lpfoll;
