-- params: @pnLinePlanID uniqueidentifier
-- The merchandise board of a line plan, nine result sets read by column name: documents, their items,
-- colours, styles, sizes, style descriptions (class PDSTYL), costs, colour descriptions and item
-- suppliers. The last three have no table here and come back empty; so do the style-document columns
-- of the items (request, fabric, codes, description): the style documents are not in this schema.
drop table if exists temp.mddocs;
create temp table mddocs (dcid text);
insert into temp.mddocs select thguid from lpdoch where thpgid = @pnLinePlanID;
select d.thguid, d.thname, d.thdesc, d.thpgid, d.thcoll, ifnull(p.phmodu, 0) as "thModu:int", ifnull(m.mddesc, '') as "thmdes:nvarchar(100)",
    d.thphas, ifnull(p.phdesc, '') as "thpdes:nvarchar(50)", d.thfrdt, d.thtodt
from lpdoch d join temp.mddocs t on t.dcid = d.thguid left join mfphas p on p.phphid = d.thphas
    left join mfmodu m on m.mdmodu = p.phmodu and m.mdcoll = (select lpsean from mflnpl where lpguid = d.thpgid)
order by d.thfrdt, d.thname;
select cast(i.tddcid as text) as "tddcid:varchar(36)", i.tdrows, i.tdcell, i.tdstyl, i.tdremk,
    (select count(*) from lpdocd c join lpdoch h on h.thguid = c.tddcid where c.tdstyl = i.tdstyl and h.thpgid = d.thpgid) as "tdstyc:int",
    'N' as "tdexpo:char(1)", i.tdshpt, '' as "tdreqs:nvarchar(10)", '' as "tdcont:nvarchar(100)", '' as "tdcons:nvarchar(100)",
    '' as "tdsycd:varchar(11)", '' as "tdtmcd:varchar(11)", '' as "tddesc:nvarchar(100)"
from lpdocd i join lpdoch d on d.thguid = i.tddcid join temp.mddocs t on t.dcid = i.tddcid order by i.tddcid, i.tdrows, i.tdcell;
select cast(c.tcpgid as text) as "tcpgid:varchar(36)", c.tcstyl, c.tccolr, c.tcphid, cast(c.tcdocd as text) as "tcdocd:varchar(36)", c.tcfrdt, c.tcweek, c.tcoqty, '' as "tcpntn:varchar(11)", c.tcindx,
    null as tcimge, null as tccbrd, ifnull(r.dsldes, '') as "tcdesc:nvarchar(500)"
from lpcolr c left join mfdesc r on r.dsclas = 'COLOR' and r.dsokey = c.tccolr and r.dslang = 3
where c.tcpgid in (select thpgid from lpdoch join temp.mddocs on dcid = thguid);
select cast(tspgid as text) as "tspgid:varchar(36)", tsstyl, tspric from lpstyl where tspgid in (select thpgid from lpdoch join temp.mddocs on dcid = thguid);
select cast(tzpgid as text) as "tzpgid:varchar(36)", tzstyl, tzsize, '' as "tzdesc:nvarchar(20)", 'Y' as "tzselt:char(1)" from lpsize
where tzpgid in (select thpgid from lpdoch join temp.mddocs on dcid = thguid) order by tzstyl, tzsize;
select cast(dsokey as integer) as "tsstyl:int", dslang as tslang, dsldes as tsdesc from mfdesc
where dsclas = 'PDSTYL' and dsokey in (select cast(tdstyl as text) from lpdocd join temp.mddocs on dcid = tddcid);
select tsstyl, tspric as "tscost:money" from lpstyl where 0;
select ptpton as tcpntn, 3 as "tclang:int", ptdesc as tcdesc from mfpton where 0;
select '' as "tpstyl:int", '' as "tpsupp:char(8)" where 0;
drop table temp.mddocs;
