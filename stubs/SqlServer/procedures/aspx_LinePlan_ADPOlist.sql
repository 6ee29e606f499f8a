-- params: @pcguid uniqueidentifier, @pddate smalldatetime, @pcCate char(2), @pcphid char(10), @pnlang int
-- The AD PO candidates of a line plan's phase on a date (of the category, all when empty): each style planned then, with
-- its code, the AD orders of the plan's market for its colours planned then, and the PO made for it (empty when none).
select s.tsstyl, d.psstyl, d.pscate,
    ifnull((select sum(o.aoqty) from adordr o join mfshop h on h.shshop = o.aoshop join lpcolr c on c.tcpgid = s.tspgid and c.tcstyl = s.tsstyl and c.tcphid = @pcphid and c.tccolr = o.aocolr and date(c.tcfrdt) = date(@pddate)
      where o.aostyl = s.tsstyl and o.aophas = @pcphid and h.shmakt = l.lpmakt), 0) as "qty:int",
    ifnull((select max(k.plordn) from adpolk k where k.pllpid = s.tspgid and k.plstyl = s.tsstyl and k.plphas = @pcphid), '') as "ordn:char(10)"
from lpstyl s join mflnpl l on l.lpguid = s.tspgid join pdstyl d on d.psiden = s.tsstyl
where s.tspgid = lower(@pcguid) and (ifnull(@pcCate, '') = '' or d.pscate = @pcCate)
  and exists (select 1 from lpcolr c where c.tcpgid = s.tspgid and c.tcstyl = s.tsstyl and c.tcphid = @pcphid and date(c.tcfrdt) = date(@pddate))
order by d.psstyl;
