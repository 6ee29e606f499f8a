-- params: @pnSean int, @pcRegn char(5), @pnMkgp int, @pcKey nvarchar(100), @pcType char(1), @pcPhas varchar(1000)
-- The ordered quantities of the styles in the region's plans of a season and type, per style and phase:
-- phase @pcPhas only ('': all), styles quoted in market group @pnMkgp only (0: all), whose code or temp
-- code holds @pcKey ('': all).
select c.tcstyl as "StyleID:int", d.psstyl as StyleCode, ifnull(d.pststy, '') as "TempCode:varchar(20)", c.tcphid as PhaseID,
    min(c.tcfrdt) as "FromDate:datetime", sum(c.tcoqty) as "OrderQty:int"
from lpcolr c join mflnpl l on l.lpguid = c.tcpgid join pdstyl d on d.psiden = c.tcstyl
where l.lpsean = @pnSean and l.lpregn = @pcRegn and l.lptype = @pcType and (ifnull(@pcPhas, '') = '' or c.tcphid = @pcPhas)
    and (ifnull(@pnMkgp, 0) = 0 or c.tcstyl in (select pqstyl from pdqfob where pqmkid = @pnMkgp))
    and (ifnull(@pcKey, '') = '' or d.psstyl like '%' || @pcKey || '%' or d.pststy like '%' || @pcKey || '%')
group by c.tcstyl, d.psstyl, d.pststy, c.tcphid order by d.psstyl, 5;
