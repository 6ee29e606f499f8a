-- params: @pnReportID int, @psReportType varchar(10), @pnProductID int, @pnAltVersion int, @psLocationID varchar(10), @pnLineID int, @psBuyingHouseID varchar(10), @pdSMVPerformanceRate decimal(9,4), @pnGroupID int, @pnLoginCompanyID int, @pnLoginEmpID int, @psGetBom char(1), @psGetPOColor char(1), @psGetSize char(1)
-- The line plan whose row number (rowid) is the report id: its colour rows (style, colour, phase, module,
-- from-date, weeks, quantity) for style @pnProductID (0: all), module @pnGroupID (0: all) and region
-- @psLocationID ('': any); then, each when its flag is 'Y', the BOM (fabrics of those styles), the
-- colours with their PO quantities and the sizes. The other values match no column of a line plan.
drop table if exists temp.lprd;
create temp table lprd (pgid text, styl int, colr text, phid text, modu int, frdt datetime, week int, oqty int);
insert into temp.lprd select c.tcpgid, c.tcstyl, c.tccolr, c.tcphid, h.phmodu, c.tcfrdt, c.tcweek, c.tcoqty
from mflnpl l join lpcolr c on c.tcpgid = l.lpguid left join mfphas h on h.phphid = c.tcphid
where l.rowid = @pnReportID and (ifnull(@pnProductID, 0) = 0 or c.tcstyl = @pnProductID)
    and (ifnull(@pnGroupID, 0) = 0 or h.phmodu = @pnGroupID) and (ifnull(@psLocationID, '') = '' or l.lpregn = @psLocationID);
select r.styl as "StyleID:int", d.psstyl as StyleCode, r.colr as "Color:char(2)", r.phid as "PhaseID:char(10)", ifnull(r.modu, 0) as "Module:int",
    r.frdt as "FromDate:datetime", r.week as "Week:int", r.oqty as "OrderQty:int"
from temp.lprd r join pdstyl d on d.psiden = r.styl order by d.psstyl, r.frdt, r.colr;
select f.sfiden as "StyleID:int", f.sfcolr as Color, f.sffabr as FabricCode, m.fcdesc as Description, m.fccont as Content
from pdstfb f join mffabc m on m.fcfabc = f.sffabr where @psGetBom = 'Y' and f.sfiden in (select styl from temp.lprd) order by f.sfiden, f.sfcolr;
select r.styl as "StyleID:int", r.colr as "Color:char(2)", sum(r.oqty) as "OrderQty:int",
    ifnull((select sum(dd.ddsqty) from podlvd dd join mfskun k on k.skskun = dd.ddskun join pdstyl s on s.psstyl = substr(k.skstyl, 1, 8)
        where s.psiden = r.styl and k.skcolr = r.colr), 0) as "POQty:int"
from temp.lprd r where @psGetPOColor = 'Y' group by r.styl, r.colr order by r.styl, r.colr;
select distinct z.tzstyl as "StyleID:int", z.tzsize as SizeCode from lpsize z
where @psGetSize = 'Y' and z.tzpgid in (select pgid from temp.lprd) and z.tzstyl in (select styl from temp.lprd) order by z.tzstyl, z.rowid;
drop table temp.lprd;
