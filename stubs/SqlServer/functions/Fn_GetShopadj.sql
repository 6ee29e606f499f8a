-- params: @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime
-- The stock adjustment documents of the region's shops within the dates (type, style, document,
-- quantity). Approved (1) once a mark was saved on type + style + document for the shop and day.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select adshop as tgshop, ifnull(shlnam, '') as "tglnam:nvarchar(20)", addate as tgdate, adtxty as tgtxty, adstyl as tgstyl,
    adtxnt as tgtxnt, sum(adtqty) as "tgtqty:int",
    case when exists (select 1 from evcomm where cmshop = adshop and substr(cmtxdt, 1, 10) = substr(addate, 1, 10) and cmconf = '1'
        and cmpara = adtxty || adstyl || adtxnt) then 1 else 0 end as "tgconf:int"
from evadjt left join mfshop on shshop = adshop
where adshop in (select r from sub) and substr(addate, 1, 10) between substr(@pdFdat, 1, 10) and substr(@pdTdat, 1, 10)
group by adshop, addate, adtxty, adstyl, adtxnt order by adshop, addate, adtxnt
