-- params: @pcRegn char(5), @pcStylg varchar(100), @pdFrdate smalldatetime, @pdToDate smalldatetime, @pcType char(3), @pnLevl int
-- Sales and stock of the SKUs of the @pcStylg target (as aspx_online_byItem) per sub-shop of a
-- region, read by ordinal: 0 the region at data level @pnLevl (as aspx_online_byshop), 1 the
-- sub-shop, 2-3 its names, 4 SKU, 5 style, 6 colour, 7 size, 8 quantity sold, 9 on hand, 10 the
-- shop's order (its quantity sold), 11 amount, 12 GP, 13 average price. @pcType "SAL" the SKUs sold,
-- "INV" those in stock, "ALL" both.
drop table if exists temp.olsh;
create temp table olsh (sshp char(6), shop char(5), regn varchar(6));
insert into olsh
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn)
select sssshp, ssshop,
    case when @pnLevl = 0 then sssshp when @pnLevl = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = @pnLevl), ssshop) end
from mfsshp where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y';
drop table if exists temp.olsd;
create temp table olsd (sshp char(6), skun varchar(20), quty int, samt money, gp money, onhd int);
insert into olsd
with t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select x.sshp, x.skun, sum(x.q), total(x.a), total(x.g), sum(x.o)
from (select slsshp as sshp, slstyl as styl, slskun as skun, slquty as q, slsamt as a, slsamt - slcost as g, 0 as o from olsale
        where substr(sltxdt, 1, 10) between substr(@pdFrdate, 1, 10) and substr(@pdToDate, 1, 10)
    union all select ivsshp, ivstyl, ivskun, 0, 0, 0, ivonhd from olinvy where ivskun is not null) x
join olsh h on h.sshp = x.sshp left join olstyl e on e.osstyl = x.styl, t
where t.tg = '' or (substr(t.tg, -3) = '__G' and x.styl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and x.skun like t.tg || '%')
group by x.sshp, x.skun;
delete from olsd where not ((@pcType in ('SAL', 'ALL') and quty <> 0) or (@pcType in ('INV', 'ALL') and onhd <> 0));
select h.regn as "ShopCode:varchar(6)", d.sshp as Shop, c.shldes as ShopLocalName, c.shedes as ShopEnglishName, d.skun as Skun,
    substr(d.skun, 1, 8) as "Style:varchar(11)", substr(d.skun, 9, 2) as "Color:varchar(2)", substr(d.skun, 11, 2) as "Size:varchar(2)",
    d.quty as "SaleQty:int", d.onhd as "Onhand:int", (select sum(quty) from olsd where sshp = d.sshp) as "ShopOrder:int",
    d.samt as "Amount:money", d.gp as "GP:money", case when d.quty <> 0 then d.samt / d.quty else 0 end as "AP:money"
from olsd d join olsh h on h.sshp = d.sshp join mfshop c on c.shshop = h.shop
order by d.sshp, d.skun;
drop table temp.olsd;
drop table temp.olsh;
