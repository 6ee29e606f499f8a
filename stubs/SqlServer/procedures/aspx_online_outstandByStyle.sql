-- params: @pcBuyRegn char(5), @pcRegn char(5), @pcMarket char(2), @pcStylg varchar(200), @pcBrand varchar(200)
-- Outstanding PO quantities of a buyer region by style, for the @pcStylg target (as
-- aspx_Online_POInfo) and the brands @pcBrand ("A;B;"; '' all), with the stock of the style in
-- the sub-shops of region @pcRegn and its outstanding amount at FOB price (the PO's currency).
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select p.postyl as Style, ifnull(max(e.osdesc), '') as Description, max(p.pobrnd) as Brand, sum(p.poquty) as "OrderQty:int",
    sum(p.posent) as "SentQty:int", sum(p.poquty - p.posent) as "OutstandQty:int", total((p.poquty - p.posent) * p.pouprc) as "Amount:money",
    ifnull((select sum(ivonhd) from olinvy join mfsshp on sssshp = ivsshp where ivstyl = p.postyl and ssshop in (select r from sub)), 0) as "Onhand:int"
from olpord p left join olstyl e on e.osstyl = p.postyl, t
where p.poregn = @pcBuyRegn and p.poordn is not null and p.posent < p.poquty
    and (ifnull(@pcBrand, '') = '' or instr(';' || @pcBrand, ';' || p.pobrnd || ';') > 0)
    and (t.tg = '' or (substr(t.tg, -3) = '__G' and p.postyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and p.postyl || ifnull(p.pocolr, '') like t.tg || '%'))
group by p.postyl order by p.postyl;
