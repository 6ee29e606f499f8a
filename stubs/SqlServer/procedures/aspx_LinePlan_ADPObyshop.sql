-- params: @pcguid uniqueidentifier, @pddate smalldatetime, @pniden int, @pcphid char(10)
-- The AD orders of a line-plan style in the phase by shop of the plan's market, for the colours planned on the date.
select o.aoshop, o.aocolr, o.aosize, sum(o.aoqty) as "qty:int"
from adordr o join mfshop h on h.shshop = o.aoshop join mflnpl l on l.lpguid = lower(@pcguid) and h.shmakt = l.lpmakt
where o.aostyl = @pniden and o.aophas = @pcphid
  and o.aocolr in (select tccolr from lpcolr where tcpgid = l.lpguid and tcstyl = @pniden and tcphid = @pcphid and date(tcfrdt) = date(@pddate))
group by o.aoshop, o.aocolr, o.aosize order by o.aoshop, o.aocolr, o.aosize;
