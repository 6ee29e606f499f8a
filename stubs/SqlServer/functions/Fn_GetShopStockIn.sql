-- params: @pcRegn char(5), @pdFdat smalldatetime, @pdTdat smalldatetime
-- The stock receipts of the region's shops within the dates (from-shop, document, quantity).
-- Approved (1) once a mark was saved on the document number for the shop and day.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select sishop as tgshop, ifnull(t.shlnam, '') as "tgslna:nvarchar(20)", sifshp as tgfshp, ifnull(f.shlnam, '') as "tgflna:nvarchar(20)",
    sidate as tgdate, sum(sitqty) as "tgtqty:int", sitxnt as tgtxnt,
    case when exists (select 1 from evcomm where cmshop = sishop and substr(cmtxdt, 1, 10) = substr(sidate, 1, 10) and cmconf = '1'
        and cmpara = sitxnt) then 1 else 0 end as "tgconf:int"
from evstin left join mfshop t on t.shshop = sishop left join mfshop f on f.shshop = sifshp
where sishop in (select r from sub) and substr(sidate, 1, 10) between substr(@pdFdat, 1, 10) and substr(@pdTdat, 1, 10)
group by sishop, sifshp, sidate, sitxnt order by sishop, sidate, sitxnt
