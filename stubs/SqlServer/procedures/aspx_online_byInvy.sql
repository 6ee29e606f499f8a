-- params: @pcRegn char(5), @pnLevl int, @pcStylg varchar(200)
-- Stock of a region per sub-shop (Shop the region at data level @pnLevl, as aspx_online_byshop),
-- of the @pcStylg target (as aspx_online_byItem): on hand and in transit.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select case when @pnLevl = 0 then sssshp when @pnLevl = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = @pnLevl), ssshop) end as "Shop:varchar(6)",
    sssshp as SubShop, ssbrnd as Brand, shldes as LocalName, shedes as EnglishName, sum(x.ivonhd) as "Onhand:int", sum(x.ivintr) as "Intransit:int"
from olinvy x join mfsshp on sssshp = x.ivsshp join mfshop on shshop = ssshop left join olstyl e on e.osstyl = x.ivstyl, t
where ssshop in (select r from sub)
    and (t.tg = '' or (substr(t.tg, -3) = '__G' and x.ivstyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and ifnull(x.ivskun, x.ivstyl) like t.tg || '%'))
group by sssshp order by 1, sssshp;
