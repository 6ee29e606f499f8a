-- params: @pcguid uniqueidentifier, @pddate smalldatetime, @pniden int, @pcphid char(10), @pctype char(1)
-- The ordered quantities by colour and size of one line-plan entry (the AD orders of the plan's market for the style in the
-- phase, of the colours planned on the date; a plan of another type than @pctype, when given, has none), then the plan's
-- type and region.
select c.tcfrdt as lodate, o.aocolr as locolr, o.aosize as losize, sum(o.aoqty) as "looqty:int"
from lpcolr c join mflnpl l on l.lpguid = c.tcpgid join adordr o on o.aostyl = c.tcstyl and o.aophas = c.tcphid and o.aocolr = c.tccolr
join mfshop h on h.shshop = o.aoshop and h.shmakt = l.lpmakt
where c.tcpgid = lower(@pcguid) and c.tcstyl = @pniden and c.tcphid = @pcphid and date(c.tcfrdt) = date(@pddate) and (ifnull(@pctype, '') = '' or l.lptype = @pctype)
group by c.tcfrdt, o.aocolr, o.aosize order by o.aocolr, o.aosize;
select lptype as pntype, lpregn as pnregn from mflnpl where lpguid = lower(@pcguid);
