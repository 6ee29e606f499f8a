-- params: @pcRegn char(5), @pnSean int, @pnStyl int, @pnType int
-- The colour rows of one style in the plans of a season and type of the region and of its child buyer
-- regions, into LinePlanReportDS: StyleDetail (the style), five empty sets (StyleDesc, ColorDetail,
-- ColorDesc, SizeDetail, SizeDesc), then LinePlanColor (no PO figures: the quantity columns are the
-- ordered quantity, PO 0).
select distinct s.tsstyl as StyleID from lpstyl s join mflnpl l on l.lpguid = s.tspgid
where s.tsstyl = @pnStyl and l.lpsean = @pnSean and l.lptype = cast(@pnType as text)
    and (l.lpregn = @pcRegn or l.lpregn in (select bgregn from mfbyrg where bgpare = @pcRegn));
select 0 as "StyleID:int" where 0;
select 0 as "StyleID:int" where 0;
select 0 as "StyleID:int" where 0;
select 0 as "StyleID:int" where 0;
select 0 as "StyleID:int" where 0;
select l.lpregn as Region, c.tcstyl as StyleID, c.tccolr as Color, c.tcoqty as OrderQty, c.tcphid as PhaseID, l.lpmakt as Market,
    c.tcfrdt as FromDate, strftime('%Y-%m-%d %H:%M:%f', c.tcfrdt, '+' || (c.tcweek * 7) || ' days') as "ToDate:datetime", c.tcindx as "Index:int",
    0 as "POQty:int", 0 as "ReceiveQty:int", c.tcoqty as "Balance:int", c.tcoqty as "COrderQty:int", c.tcoqty as "CBalance:int",
    0 as "CPOQty:int", c.tcoqty as "CPOBalance:int"
from lpcolr c join mflnpl l on l.lpguid = c.tcpgid
where c.tcstyl = @pnStyl and l.lpsean = @pnSean and l.lptype = cast(@pnType as text)
    and (l.lpregn = @pcRegn or l.lpregn in (select bgregn from mfbyrg where bgpare = @pcRegn))
order by l.lpregn, c.tcindx;
