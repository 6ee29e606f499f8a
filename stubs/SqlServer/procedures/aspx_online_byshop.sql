-- params: @pcRegn char(5), @pdFromDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pnlevl int, @pcStylg varchar(200), @pcShopToShop char(1)
-- Shop sales of a region from @pdFromDate to @pdToDate, in @pcMarket's currency: T0 one row per
-- sub-shop (tmshop the region at data level @pnlevl: 0 the sub-shop, 1 the shop, above that the
-- shop's parent region of that grade), T1 one row per brand. @pcStylg ("brandBit@year@season&target",
-- target a style/colour/SKU code, "group__G" or "cate@brandBits__C") limits the sales lines.
-- @pcShopToShop: the caller drops the shops that did not trade in both periods.
drop table if exists temp.olsh;
create temp table olsh (sshp char(6), shop char(5), brnd char(3), bits int, regn varchar(6), rate decimal(12,6));
insert into olsh
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
anc(shop, regn) as (select shshop, shshop from mfshop union select anc.shop, rlpare from mfrelt join anc on rlchid = anc.regn)
select sssshp, ssshop, ssbrnd, brbitn,
    case when @pnlevl = 0 then sssshp when @pnlevl = 1 then ssshop
        else ifnull((select a.regn from anc a join mfregn g on g.rgregn = a.regn where a.shop = ssshop and g.rggrad = @pnlevl), ssshop) end,
    ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
from mfsshp join mfshop on shshop = ssshop join mfbrnd on brbran = ssbrnd
where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y';
drop table if exists temp.olsl;
create temp table olsl (sshp char(6), txdt datetime, styl char(8), quty int, samt money, eamt money, cost money, invo varchar(20), card varchar(20), nwws char(1), onhd int, intr int);
insert into olsl
with q(s, tg) as (select s, substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
q1(tg, a) as (select tg, case when instr(s, '&') > 0 then substr(s, 1, instr(s, '&') - 1) else '' end from q),
q2(tg, a, b) as (select tg, a, substr(a, instr(a || '@', '@') + 1) from q1),
p(tg, bits, year, seas) as (select tg, cast(substr(a, 1, instr(a || '@', '@') - 1) as int), substr(b, 1, instr(b || '@', '@') - 1),
    substr(substr(b, instr(b || '@', '@') + 1), 1, instr(substr(b, instr(b || '@', '@') + 1) || '@', '@') - 1) from q2)
select x.sshp, x.txdt, x.styl, x.quty, x.samt * h.rate, x.eamt * h.rate, x.cost * h.rate, x.invo, x.card, x.nwws, x.onhd, x.intr
from (select slsshp as sshp, sltxdt as txdt, slstyl as styl, slskun as skun, slquty as quty, slsamt as samt, sleamt as eamt, slcost as cost,
        slinvo as invo, ifnull(slcard, '') as card, ifnull(slnwws, 'N') as nwws, 0 as onhd, 0 as intr
        from olsale where substr(sltxdt, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)
) x
join olsh h on h.sshp = x.sshp left join olstyl e on e.osstyl = x.styl, p
where (p.bits = 0 or (h.bits & p.bits) <> 0)
and (p.year = '' or e.osyear = cast(p.year as int))
and (p.seas = '' or e.osseas = p.seas)
and (p.tg = ''
    or (substr(p.tg, -3) = '__G' and x.styl in (select gsstyl from mfstgs where gsgrup = substr(p.tg, 1, length(p.tg) - 3)))
    or (substr(p.tg, -3) = '__C' and e.oscate = substr(p.tg, 1, instr(p.tg, '@') - 1)
        and (h.bits & cast(substr(p.tg, instr(p.tg, '@') + 1, length(p.tg) - instr(p.tg, '@') - 3) as int)) <> 0)
    or (substr(p.tg, -3) not in ('__G', '__C') and x.skun like p.tg || '%'));
select h.regn as tmshop, h.sshp as tmsshp,
    case when h.regn in (h.sshp, h.shop) then c.shldes else g.rglnam end as tmdesc,
    case when h.regn in (h.sshp, h.shop) then c.shedes else g.rgenam end as tmedes,
    case when h.regn in (h.sshp, h.shop) then ifnull(c.shwbcm, 'N') else 'N' end as tmwbcm,
    case when h.regn in (h.sshp, h.shop) then ifnull(c.shwurl, '') else '' end as tmwurl,
    case when h.regn in (h.sshp, h.shop) then ifnull(c.shwccn, 0) else 0 end as "tmwccn:int",
    h.brnd as tmshty, h.brnd as tmbrnd, h.bits as "tmbdbt:int",
    ifnull((select dssdes from mfdesc where dsclas = 'BRAND' and dsokey = h.brnd and dslang = 3), h.brnd) as tmbdes,
    ifnull(sum(l.quty), 0) as "tmquty:int", count(distinct l.invo) as "tminvo:int",
    total(l.samt) as "tmsamt:money", total(l.eamt) as "tmeamt:money", total(l.samt - l.cost) as "tmgp:money",
    (select total(tgsamt) * h.rate from oltarg where tgsshp = h.sshp and substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)) as "tmsalt:money",
    (select total(tggp) * h.rate from oltarg where tgsshp = h.sshp and substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)) as "tmgptg:money",
    count(distinct substr(l.txdt, 1, 10)) as "tmsaleday:int",
    ifnull(sum(case when l.card <> '' then l.quty end), 0) as "tmwwsquty:int",
    count(distinct case when l.card <> '' then l.invo end) as "tmwwsinvo:int",
    total(case when l.card <> '' then l.samt end) as "tmwwssamt:money",
    total(case when l.card <> '' then l.eamt end) as "tmwwseamt:money",
    total(case when l.card <> '' then l.samt - l.cost end) as "tmwwsgp:money",
    ifnull(sum(case when l.nwws = 'Y' then l.quty end), 0) as "tmwwsnqty:int",
    total(case when l.nwws = 'Y' then l.samt end) as "tmwwsnamt:money",
    total(case when l.nwws = 'Y' then l.eamt end) as "tmwwsneamt:money",
    total(case when l.nwws = 'Y' then l.samt - l.cost end) as "tmwwsngp:money",
    count(distinct case when l.nwws = 'Y' then l.card end) as "tmwwsncard:int"
from olsh h join mfshop c on c.shshop = h.shop left join mfregn g on g.rgregn = h.regn left join olsl l on l.sshp = h.sshp
group by h.sshp order by h.regn, h.sshp;
select h.brnd as ttshty, ifnull((select dssdes from mfdesc where dsclas = 'BRAND' and dsokey = h.brnd and dslang = 3), h.brnd) as ttdesc,
    count(distinct h.sshp) as "ttcout:int", count(distinct l.sshp) as "ttshop:int",
    ifnull(sum(l.quty), 0) as "ttquty:int", count(distinct l.invo) as "ttinvo:int",
    total(l.samt) as "ttsamt:money", total(l.eamt) as "tteamt:money", total(l.samt - l.cost) as "ttgp:money",
    (select total(tgsamt * x.rate) from oltarg join olsh x on x.sshp = tgsshp where x.brnd = h.brnd and substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)) as "ttsalt:money",
    (select total(tggp * x.rate) from oltarg join olsh x on x.sshp = tgsshp where x.brnd = h.brnd and substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10)) as "ttgptg:money",
    ifnull(sum(case when l.card <> '' then l.quty end), 0) as "ttwwsquty:int",
    count(distinct case when l.card <> '' then l.invo end) as "ttwwsinvo:int",
    total(case when l.card <> '' then l.samt end) as "ttwwssamt:money",
    total(case when l.card <> '' then l.eamt end) as "ttwwseamt:money",
    total(case when l.card <> '' then l.samt - l.cost end) as "ttwwsgp:money",
    ifnull(sum(case when l.nwws = 'Y' then l.quty end), 0) as "ttwwsnqty:int",
    total(case when l.nwws = 'Y' then l.samt end) as "ttwwsnamt:money",
    total(case when l.nwws = 'Y' then l.eamt end) as "ttwwsneamt:money",
    total(case when l.nwws = 'Y' then l.samt - l.cost end) as "ttwwsngp:money"
from olsh h left join olsl l on l.sshp = h.sshp
group by h.brnd order by h.brnd;
drop table temp.olsl;
drop table temp.olsh;
