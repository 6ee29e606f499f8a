-- params: @nplanid uniqueidentifier
-- The life cycle of a line plan's styles: the plan's date span (its colours' earliest from-date and
-- latest end, from-date + weeks), then one row per style with its first quotation supplier, first fabric,
-- the module of its earliest phase, its plan price, selling window and weeks; texts in English (3).
select min(tcfrdt) as "FromDate:datetime", max(strftime('%Y-%m-%d %H:%M:%f', tcfrdt, '+' || (tcweek * 7) || ' days')) as "ToDate:datetime"
from lpcolr where tcpgid = @nplanid having count(*) > 0;
select s.tsstyl as "tsiden:int", d.psstyl as tsstyl, ifnull(d.pststy, '') as "tststy:varchar(20)", d.psbrnd as tsbrnd,
    ifnull((select min(pqsupp) from pdqfob where pqstyl = s.tsstyl), '') as "tssupp:char(8)", d.psdesn as tsdesn, d.psactv as tsaprn,
    ifnull((select dsldes from mfdesc where dsclas = 'PDSTYL' and dsokey = cast(s.tsstyl as text) and dslang = 3), '') as "tsdesc:nvarchar(500)",
    d.pssean as tssean, ifnull(f.fcfabc, '') as "tsfabc:char(10)", ifnull(f.fcdesc, '') as "tsfdes:varchar(100)", ifnull(f.fccons, '') as "tsfcst:varchar(100)",
    ifnull(f.fccont, '') as "tsfcon:varchar(100)", ifnull(f.fctype, '') as "tsftyp:char(1)", ifnull(f.fcyarn, '') as "tsfyar:varchar(100)",
    ifnull(f.fcwght, '') as "tsfwgt:varchar(100)", ifnull(h.phmodu, 0) as "tsmdid:int", ifnull(m.mddesc, '') as "tsmodu:nvarchar(100)",
    '' as "tsspec:nvarchar(100)", s.tspric as tspric, c.frdt as "tsfrdt:datetime", c.todt as "tstodt:datetime",
    cast((julianday(c.todt) - julianday(c.frdt)) / 7 as integer) as "tsweek:int", '' as "tsimge:varchar(36)", '' as "tsgndr:char(1)"
from lpstyl s join pdstyl d on d.psiden = s.tsstyl join mflnpl l on l.lpguid = s.tspgid
    join (select tcstyl, min(tcfrdt) as frdt, max(strftime('%Y-%m-%d %H:%M:%f', tcfrdt, '+' || (tcweek * 7) || ' days')) as todt,
        (select tcphid from lpcolr x where x.tcpgid = @nplanid and x.tcstyl = lpcolr.tcstyl order by tcfrdt limit 1) as phid
        from lpcolr where tcpgid = @nplanid group by tcstyl) c on c.tcstyl = s.tsstyl
    left join mffabc f on f.fcfabc = (select min(sffabr) from pdstfb where sfiden = s.tsstyl)
    left join mfphas h on h.phphid = c.phid left join mfmodu m on m.mdmodu = h.phmodu and m.mdcoll = l.lpsean
where s.tspgid = @nplanid order by c.frdt, d.psstyl;
