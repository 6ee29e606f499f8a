-- params: @pclpid uniqueidentifier, @pnstyl int, @pcphas varchar(10), @pctxnt varchar(12), @pcuser varchar(40)
-- Each PO of the line-plan style and phase with the user's AD order of each colour and size (from
-- the transaction's shops in the PO's market).
select l.plordn as PO, ifnull(a.psstyl, '') as Style, o.aocolr as Color, o.aosize as Size, sum(o.aoqty) as "Order:int"
from adpolk l
join adordr o on o.aotxnt = @pctxnt and o.aouser = @pcuser and o.aophas = l.plphas and o.aostyl = l.plstyl
join mfshop s on s.shshop = o.aoshop and s.shmakt = l.plmakt
left join pdstyl a on a.psiden = l.plstyl
where l.pllpid = @pclpid and l.plstyl = @pnstyl and l.plphas = @pcphas
group by l.plordn, a.psstyl, o.aocolr, o.aosize order by l.plordn, o.aocolr, o.aosize;
