-- params: @pnType int, @pnStyp int, @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime
-- Card exceptions of a type and sub-type in the region's shops within the dates: card and holder,
-- shop, period, value, count; approved (1) once a mark was saved on card + from day + to day
-- (yyyyMMdd, the key DOERhistory reads).
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select wdcard as tgcard, ifnull(cudisp, '') as "tgname:nvarchar(80)", wdshop as tgshop, ifnull(shlnam, '') as "tglnam:nvarchar(20)",
    wdfdat as tgfdat, wdtdat as tgtdat, wdvalu as tgvalu,
    case when exists (select 1 from evcomm where cmtype = wdtype and cmstyp = wdstyp and cmconf = '1'
        and cmpara = wdcard || replace(substr(wdfdat, 1, 10), '-', '') || replace(substr(wdtdat, 1, 10), '-', '')) then 1 else 0 end as "tgconf:int",
    wdcout as tgcout
from evwwsd left join crctcd on ctcard = wdcard left join crcust on cucust = ctcust left join mfshop on shshop = wdshop
where wdtype = @pnType and wdstyp = @pnStyp and wdshop in (select r from sub)
    and substr(wdfdat, 1, 10) >= substr(@pdFdat, 1, 10) and substr(wdtdat, 1, 10) <= substr(@pdTdat, 1, 10)
order by wdcard, wdshop, wdfdat
