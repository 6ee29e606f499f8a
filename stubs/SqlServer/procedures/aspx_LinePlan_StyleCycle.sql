-- params: @pcRegn char(5), @pnSean int, @pnType int, @pnLang int, @pcKey nvarchar(100), @pcPhas varchar(1000)
-- The life-cycle rows (as aspx_LinePlan_LifeCycle's second set) of the styles in the region's plans of a
-- season and type, with colours in phase @pcPhas ('': any), whose code, temp code or description holds
-- @pcKey ('': any); descriptions in language @pnLang.
select s.tsstyl as "tsiden:int", d.psstyl as tsstyl, ifnull(d.pststy, '') as "tststy:varchar(20)", d.psbrnd as tsbrnd,
    ifnull((select min(pqsupp) from pdqfob where pqstyl = s.tsstyl), '') as "tssupp:char(8)", d.psdesn as tsdesn, d.psactv as tsaprn,
    ifnull(t.dsldes, '') as "tsdesc:nvarchar(500)", d.pssean as tssean, ifnull(f.fcfabc, '') as "tsfabc:char(10)", ifnull(f.fcdesc, '') as "tsfdes:varchar(100)",
    ifnull(h.phmodu, 0) as "tsmdid:int", ifnull(m.mddesc, '') as "tsmodu:nvarchar(100)", s.tspric as tspric, c.frdt as "tsfrdt:datetime",
    c.todt as "tstodt:datetime", cast((julianday(c.todt) - julianday(c.frdt)) / 7 as integer) as "tsweek:int"
from lpstyl s join mflnpl l on l.lpguid = s.tspgid join pdstyl d on d.psiden = s.tsstyl
    join (select tcpgid, tcstyl, min(tcfrdt) as frdt, max(strftime('%Y-%m-%d %H:%M:%f', tcfrdt, '+' || (tcweek * 7) || ' days')) as todt,
        (select tcphid from lpcolr x where x.tcpgid = lpcolr.tcpgid and x.tcstyl = lpcolr.tcstyl order by tcfrdt limit 1) as phid
        from lpcolr where ifnull(@pcPhas, '') = '' or tcphid = @pcPhas group by tcpgid, tcstyl) c on c.tcpgid = s.tspgid and c.tcstyl = s.tsstyl
    left join mfdesc t on t.dsclas = 'PDSTYL' and t.dsokey = cast(s.tsstyl as text) and t.dslang = @pnLang
    left join mffabc f on f.fcfabc = (select min(sffabr) from pdstfb where sfiden = s.tsstyl)
    left join mfphas h on h.phphid = c.phid left join mfmodu m on m.mdmodu = h.phmodu and m.mdcoll = l.lpsean
where l.lpregn = @pcRegn and l.lpsean = @pnSean and l.lptype = cast(@pnType as text)
    and (ifnull(@pcKey, '') = '' or d.psstyl like '%' || @pcKey || '%' or d.pststy like '%' || @pcKey || '%' or t.dsldes like '%' || @pcKey || '%')
order by c.frdt, d.psstyl;
