-- params: @pcRegn char(5), @pdFromDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pnlevl int, @pcStylg varchar(200), @pcShopToShop char(1)
-- Group sales of a region, as aspx_online_byshop keys and filters them, for the period, the month
-- to @pdToDate (MTD) and the year to @pdToDate (YTD): T0 per sub-shop (period and MTD), T1 per
-- sub-shop and month of the year, T2 per brand, T3 per shop type.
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
        from olsale where substr(sltxdt, 1, 10) between min(substr(@pdFromDate, 1, 10), substr(@pdToDate, 1, 4) || '-01-01') and substr(@pdToDate, 1, 10)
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
    h.brnd as tmshty, ifnull((select dssdes from mfdesc where dsclas = 'BRAND' and dsokey = h.brnd and dslang = 3), h.brnd) as tmbdes,
    ifnull(c.shtype, '') as tmshoptype, h.bits as "tmbdbt:int",
    ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.quty end), 0) as "tmquty:int", ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.quty end), 0) as "tmmqty:int",
    count(distinct case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then substr(l.txdt, 1, 10) end) as "tmsaleday:int",
    count(distinct case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then substr(l.txdt, 1, 10) end) as "tmMsaleday:int",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt end) as "tmsamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.eamt end) as "tmeamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt - l.cost end) as "tmgp:money",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt end) as "tmmamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.eamt end) as "tmmeamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt - l.cost end) as "tmmgp:money",
    (select total(tgsamt * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.sshp = h.sshp) as "tmsalt:money",
    (select total(tggp * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.sshp = h.sshp) as "tmgptg:money"
from olsh h join mfshop c on c.shshop = h.shop left join mfregn g on g.rgregn = h.regn left join olsl l on l.sshp = h.sshp
group by h.sshp order by h.regn, h.sshp;
select h.regn as tygshp, h.sshp as tysshp, h.brnd as tybrnd, ifnull(c.shtype, '') as tyshoptype, cast(substr(l.txdt, 6, 2) as int) as "tymnth:int",
    sum(l.quty) as "tyqty:int", count(distinct substr(l.txdt, 1, 10)) as "tysaleday:int",
    total(l.samt) as "tysamt:money", total(l.eamt) as "tyeamt:money", total(l.samt - l.cost) as "tygp:money"
from olsh h join mfshop c on c.shshop = h.shop join olsl l on l.sshp = h.sshp
group by h.sshp, substr(l.txdt, 6, 2) order by h.regn, h.sshp, 5;
select h.brnd as ttshty, ifnull((select dssdes from mfdesc where dsclas = 'BRAND' and dsokey = h.brnd and dslang = 3), h.brnd) as ttdesc,
    count(distinct h.sshp) as "ttcout:int", count(distinct case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.sshp end) as "ttshop:int",
    ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.quty end), 0) as "ttquty:int", ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.quty end), 0) as "ttmqty:int", ifnull(sum(l.quty), 0) as "ttyqty:int",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt end) as "ttsamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.eamt end) as "tteamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt - l.cost end) as "ttgp:money",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt end) as "ttmamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt - l.cost end) as "ttmgp:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.eamt end) as "ttmeamt:money",
    total(l.samt) as "ttyamt:money", total(l.samt - l.cost) as "ttygp:money", total(l.eamt) as "ttyeamt:money",
    (select total(tgsamt * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.brnd = h.brnd) as "ttsalt:money",
    (select total(tggp * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.brnd = h.brnd) as "ttgptg:money"
from olsh h left join olsl l on l.sshp = h.sshp
group by h.brnd order by h.brnd;
select ifnull(c.shtype, '') as tyshty,
    ifnull((select dsldes from mfdesc where dsclas = 'SHOPTYPE' and dsokey = c.shtype and dslang = 1), ifnull(c.shtype, '')) as tydesc,
    ifnull((select dsldes from mfdesc where dsclas = 'SHOPTYPE' and dsokey = c.shtype and dslang = 3), ifnull(c.shtype, '')) as tyedes,
    count(distinct h.sshp) as "tycout:int", count(distinct case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.sshp end) as "tyshop:int",
    ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.quty end), 0) as "tyquty:int", ifnull(sum(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.quty end), 0) as "tymqty:int", ifnull(sum(l.quty), 0) as "tyyqty:int",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt end) as "tysamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.eamt end) as "tyeamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdFromDate, 1, 10) then l.samt - l.cost end) as "tygp:money",
    total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt end) as "tymamt:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.samt - l.cost end) as "tymgp:money", total(case when substr(l.txdt, 1, 10) >= substr(@pdToDate, 1, 8) || '01' then l.eamt end) as "tymeamt:money",
    total(l.samt) as "tyyamt:money", total(l.samt - l.cost) as "tyygp:money", total(l.eamt) as "tyyeamt:money",
    (select total(tgsamt * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.shop in (select shshop from mfshop where ifnull(shtype, '') = ifnull(c.shtype, ''))) as "tysalt:money",
    (select total(tggp * x.rate) from oltarg join olsh x on x.sshp = tgsshp where substr(tgdate, 1, 10) between substr(@pdFromDate, 1, 10) and substr(@pdToDate, 1, 10) and x.shop in (select shshop from mfshop where ifnull(shtype, '') = ifnull(c.shtype, ''))) as "tygptg:money"
from olsh h join mfshop c on c.shshop = h.shop left join olsl l on l.sshp = h.sshp
group by ifnull(c.shtype, '') order by 1;
drop table temp.olsl;
drop table temp.olsh;
