-- params: @pcRegn char(5), @pnSean int, @pnLevl int, @pnType int, @pbShpo bit, @pdCutd smalldatetime, @pcSupp varchar(1000)
-- The line plan report (style x phase): the plans of a season and type of the region and of its child
-- buyer regions down to level @pnLevl, one result set per table of LinePlanReportDS in its order:
-- StyleDetail, StyleDesc, ColorDetail, ColorDesc, SizeDetail, SizeDesc, LinePlanColor, LinePlanStyle,
-- CycleDate (empty), StyleSupplier, StyleFabric, StyleFOB, StylePhase. With @pbShpo = 1 the PO and
-- received quantities (delivery lines of the region's POs ordered up to @pdCutd, 1900-01-01: no cut,
-- of the suppliers in @pcSupp, "A,B", '': all) go onto the colour rows. The C... columns of
-- LinePlanColor run over the colour's phases by from-date: ordered, ordered less received, PO, ordered
-- less PO.
drop table if exists temp.lpplan;
drop table if exists temp.lppo;
create temp table lpplan (pgid text, regn text, makt text);
insert into temp.lpplan select lpguid, lpregn, lpmakt from mflnpl where lpsean = @pnSean and lptype = cast(@pnType as text)
    and (lpregn = @pcRegn or lpregn in (select bgregn from mfbyrg where bgpare = @pcRegn and bglevl <= @pnLevl));
create temp table lppo (regn text, styl int, colr text, poqt int, rcqt int);
insert into temp.lppo select h.phregn, s.psiden, k.skcolr, sum(d.ddsqty), sum(d.ddrqty)
from podlvd d join puoh h on h.phmakt = d.ddmakt and h.phordn = d.ddordn join mfskun k on k.skskun = d.ddskun
    join pdstyl s on s.psstyl = substr(k.skstyl, 1, 8)
where @pbShpo = 1 and (@pdCutd <= '1900-01-01 00:00:00.000' or h.phordd <= @pdCutd)
    and (ifnull(@pcSupp, '') = '' or ',' || replace(@pcSupp, ' ', '') || ',' like '%,' || trim(h.phsupp) || ',%')
group by h.phregn, s.psiden, k.skcolr;
select distinct s.tsstyl as StyleID from lpstyl s join temp.lpplan p on p.pgid = s.tspgid order by s.tsstyl;
select cast(dsokey as integer) as "StyleID:int", dslang as LangID, dsldes as Description from mfdesc
where dsclas = 'PDSTYL' and dsokey in (select cast(tsstyl as text) from lpstyl join temp.lpplan on pgid = tspgid);
select c.tcstyl as StyleID, c.tccolr as ColorCode, c.tcphid as PhaseID, min(c.tcfrdt) as "FromDate:datetime",
    max(strftime('%Y-%m-%d %H:%M:%f', c.tcfrdt, '+' || (c.tcweek * 7) || ' days')) as "ToDate:datetime", max(c.tcweek) as "Week:int",
    sum(c.tcoqty) as "OrderQty:int", ifnull((select sum(o.rcqt) from temp.lppo o where o.styl = c.tcstyl and o.colr = c.tccolr), 0) as "ReceiveQty:int",
    '' as "ImageID:varchar(36)", min(c.tcindx) as "Index:int"
from lpcolr c join temp.lpplan p on p.pgid = c.tcpgid group by c.tcstyl, c.tccolr, c.tcphid order by c.tcstyl, 10, c.tccolr;
select distinct c.tcstyl as StyleID, c.tccolr as ColorCode, d.dslang as LangID, d.dsldes as Description
from lpcolr c join temp.lpplan p on p.pgid = c.tcpgid join mfdesc d on d.dsclas = 'COLOR' and d.dsokey = c.tccolr;
select z.tzstyl as StyleID, z.tzsize as SizeCode, min(z.rowid) as "Index:int" from lpsize z join temp.lpplan p on p.pgid = z.tzpgid
group by z.tzstyl, z.tzsize order by z.tzstyl, 3;
select distinct z.tzstyl as StyleID, z.tzsize as SizeCode, d.dslang as LangID, d.dsldes as Description
from lpsize z join temp.lpplan p on p.pgid = z.tzpgid join mfdesc d on d.dsclas = 'SIZE' and d.dsokey = z.tzsize;
select p.regn as "Region:char(5)", c.tcstyl as StyleID, c.tccolr as Color, c.tcoqty as OrderQty, c.tcphid as PhaseID, p.makt as "Market:char(2)",
    c.tcfrdt as FromDate, strftime('%Y-%m-%d %H:%M:%f', c.tcfrdt, '+' || (c.tcweek * 7) || ' days') as "ToDate:datetime", c.tcindx as "Index:int",
    ifnull(o.poqt, 0) as "POQty:int", ifnull(o.rcqt, 0) as "ReceiveQty:int", c.tcoqty - ifnull(o.poqt, 0) as "Balance:int",
    sum(c.tcoqty) over w as "COrderQty:int", sum(c.tcoqty) over w - ifnull(o.rcqt, 0) as "CBalance:int", ifnull(o.poqt, 0) as "CPOQty:int",
    sum(c.tcoqty) over w - ifnull(o.poqt, 0) as "CPOBalance:int"
from lpcolr c join temp.lpplan p on p.pgid = c.tcpgid left join temp.lppo o on o.regn = p.regn and o.styl = c.tcstyl and o.colr = c.tccolr
window w as (partition by p.regn, c.tcstyl, c.tccolr order by c.tcfrdt) order by p.regn, c.tcstyl, c.tcindx;
select p.regn as "Region:char(5)", s.tsstyl as StyleID, s.tspric as Price, ifnull(r.rgedes, '') as "Name:nvarchar(80)", p.makt as "Market:char(2)"
from lpstyl s join temp.lpplan p on p.pgid = s.tspgid left join mfregn r on r.rgregn = p.regn;
select null as "FromDate:datetime", null as "Todate:datetime" where 0;
select q.pqstyl as StyleID, min(q.pqmkid) as "MarketID:int", q.pqsupp as SupplierCode, ifnull(u.spcnam, '') as "SupplierName:nvarchar(100)",
    ifnull(u.spenam, '') as "SupplierEName:varchar(100)"
from pdqfob q left join mfsupp u on u.spsupp = q.pqsupp where q.pqstyl in (select tsstyl from lpstyl join temp.lpplan on pgid = tspgid)
group by q.pqstyl, q.pqsupp order by q.pqstyl, q.pqsupp;
select f.sfiden as StyleID, f.sfcolr as Color, f.sffabr as FabricCode, m.fcdesc as Description, m.fccont as Content, m.fccons as Construction,
    m.fctype as Type, m.fcyarn as YarnCount, m.fcwght as Weight, m.fcfish as Finish, m.fcsupp as SuppFabric
from pdstfb f join mffabc m on m.fcfabc = f.sffabr where f.sfiden in (select tsstyl from lpstyl join temp.lpplan on pgid = tspgid);
select q.pqstyl as StyleID, q.pqcolr as Color, q.pqsupp as SupplierCode, cast(q.pqmkid as text) as "MarketGroup:varchar(10)", q.pqsfob as FobType,
    q.pqsecf as "Cost1:decimal(12,2)", q.pqsecf * (1 + ifnull(m.mftaxr, 0)) as "Cost2:decimal(12,2)"
from pdqfob q left join mfmkfb m on m.mfiden = q.pqmkid where q.pqstyl in (select tsstyl from lpstyl join temp.lpplan on pgid = tspgid)
order by q.pqstyl, q.pqefdt, q.pqcolr;
select distinct h.phphid as PhaseID, h.phmakt as Market, h.phmodu as Module, h.phdesc as PhaseDesc, ifnull(m.mddesc, '') as "ModuleDesc:nvarchar(100)"
from mfphas h join lpcolr c on c.tcphid = h.phphid join temp.lpplan p on p.pgid = c.tcpgid
    left join mfmodu m on m.mdmodu = h.phmodu and m.mdcoll = @pnSean;
drop table temp.lpplan;
drop table temp.lppo;
