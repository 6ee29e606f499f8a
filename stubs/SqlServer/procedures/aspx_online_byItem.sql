-- params: @pcRegn char(5), @pcStylg varchar(200), @pdFromDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pnLevl int
-- An item's sales and stock per sub-shop of a region, in @pcMarket's currency: T0 one row per
-- sub-shop with sales or stock of the item (tmshop the region at data level @pnLevl, as
-- aspx_online_byshop; tmssal the quantity of the 7 days up to @pdToDate), T1 the total row.
-- The item is the target of @pcStylg (after its last "&"): a style/colour/SKU code, "group__G" or
-- "cate@brandBits__C".
drop table if exists temp.olsh;
create temp table olsh (sshp char(6), shop char(5), regn varchar(6), rate decimal(12,6));
insert into olsh
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn)
select sssshp, ssshop,
    case when @pnLevl = 0 then sssshp when @pnLevl = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = @pnLevl), ssshop) end,
    ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
from mfsshp join mfshop on shshop = ssshop
where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y';
drop table if exists temp.olit;
create temp table olit (sshp char(6), quty int, samt money, eamt money, gp money, onhd int, intr int, l7 int);
insert into olit
with t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select x.sshp, sum(x.q), total(x.a) * h.rate, total(x.e) * h.rate, total(x.a - x.c) * h.rate, sum(x.o), sum(x.i), sum(x.l)
from (select slsshp as sshp, slstyl as styl, slskun as skun,
        case when substr(sltxdt, 1, 10) >= substr(@pdFromDate, 1, 10) then slquty else 0 end as q,
        case when substr(sltxdt, 1, 10) >= substr(@pdFromDate, 1, 10) then slsamt else 0 end as a,
        case when substr(sltxdt, 1, 10) >= substr(@pdFromDate, 1, 10) then sleamt else 0 end as e,
        case when substr(sltxdt, 1, 10) >= substr(@pdFromDate, 1, 10) then slcost else 0 end as c,
        0 as o, 0 as i, case when substr(sltxdt, 1, 10) >= date(@pdToDate, '-6 days') then slquty else 0 end as l
        from olsale where substr(sltxdt, 1, 10) between min(substr(@pdFromDate, 1, 10), date(@pdToDate, '-6 days')) and substr(@pdToDate, 1, 10)
    union all select ivsshp, ivstyl, ifnull(ivskun, ivstyl), 0, 0, 0, 0, ivonhd, ivintr, 0 from olinvy) x
join olsh h on h.sshp = x.sshp left join olstyl e on e.osstyl = x.styl, t
where t.tg = '' or (substr(t.tg, -3) = '__G' and x.styl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and x.skun like t.tg || '%')
group by x.sshp;
select h.regn as tmshop, h.sshp as tmsshp, c.shldes as tmdesc, c.shedes as tmedes, i.quty as "tmquty:int", i.samt as "tmsamt:money",
    case when i.quty <> 0 then i.samt / i.quty else 0 end as "tmpric:money", i.gp as "tmgp:money",
    case when i.samt <> 0 then i.gp * 100 / i.samt else 0 end as "tmgppc:money",
    case when (select total(samt) from olit) <> 0 then i.samt * 100 / (select total(samt) from olit) else 0 end as "tmampc:money",
    i.onhd as "tmonhd:int", i.intr as "tmintr:int", i.l7 as "tmssal:int"
from olit i join olsh h on h.sshp = i.sshp join mfshop c on c.shshop = h.shop
order by h.regn, h.sshp;
select count(distinct h.shop) as "tmshcn:int", ifnull(sum(i.quty), 0) as "tmquty:int", total(i.samt) as "tmsamt:money", total(i.gp) as "tmgp:money",
    total(i.eamt) as "tmeamt:money", ifnull(sum(i.onhd), 0) as "tmonhd:int", ifnull(sum(i.intr), 0) as "tmintr:int", ifnull(sum(i.l7), 0) as "tmssal:int"
from olit i join olsh h on h.sshp = i.sshp;
drop table temp.olit;
drop table temp.olsh;
