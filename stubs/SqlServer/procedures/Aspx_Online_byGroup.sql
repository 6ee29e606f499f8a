-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pcStylg varchar(200)
-- Sales and stock of the @pcStylg target (as aspx_online_byItem) in the sub-shops of a region, by
-- group (the shop's parent region), in @pcMarket's currency: T0 per group, T1 per sub-shop (tmsavg
-- the average quantity sold a day over the dates).
drop table if exists temp.olgp;
create temp table olgp (grup char(5), shop char(5), sshp char(6), brnd char(3), bits int, quty int, samt money, eamt money, gp money, onhd int, intr int);
insert into olgp
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
h(sshp, shop, brnd, bits, rate) as (select sssshp, ssshop, ssbrnd, brbitn, ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
    from mfsshp join mfshop on shshop = ssshop join mfbrnd on brbran = ssbrnd where ssshop in (select r from sub) and ifnull(sscanc, 'N') <> 'Y')
select ifnull((select min(rlpare) from mfrelt where rlchid = h.shop), h.shop), h.shop, h.sshp, h.brnd, h.bits,
    ifnull(sum(x.q), 0), total(x.a) * h.rate, total(x.e) * h.rate, total(x.a - x.c) * h.rate, ifnull(sum(x.o), 0), ifnull(sum(x.i), 0)
from h left join (select slsshp as sshp, slstyl as styl, slskun as skun, slquty as q, slsamt as a, sleamt as e, slcost as c, 0 as o, 0 as i from olsale
        where substr(sltxdt, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10)
    union all select ivsshp, ivstyl, ifnull(ivskun, ivstyl), 0, 0, 0, 0, ivonhd, ivintr from olinvy) x
    on x.sshp = h.sshp and ((select tg from t) = '' or (substr((select tg from t), -3) = '__G' and x.styl in (select gsstyl from mfstgs where gsgrup = substr((select tg from t), 1, length((select tg from t)) - 3)))
        or (substr((select tg from t), -3) = '__C' and (select oscate from olstyl where osstyl = x.styl) = substr((select tg from t), 1, instr((select tg from t), '@') - 1))
        or (substr((select tg from t), -3) not in ('__G', '__C') and x.skun like (select tg from t) || '%'))
group by h.sshp;
select g.grup as tmgrup, ifnull(max(r.rglnam), '') as tmgpds, ifnull(max(r.rgenam), '') as tmgeds, count(distinct g.shop) as "tmshcn:int",
    sum(g.quty) as "tmQuty:int", total(g.samt) as "tmSamt:money", total(g.gp) as "tmGP:money", total(g.eamt) as "tmeamt:money",
    sum(g.onhd) as "tmonhd:int", sum(g.intr) as "tmintr:int"
from olgp g left join mfregn r on r.rgregn = g.grup group by g.grup order by g.grup;
select g.grup as tmgrup, g.shop as tmshop, g.sshp as tmsshp, ifnull(r.rglnam, '') as tmgpds, ifnull(r.rgenam, '') as tmgeds,
    c.shldes as tmdesc, c.shedes as tmedes, g.brnd as tmshty, g.quty as "tmQuty:int", g.samt as "tmSamt:money", g.gp as "tmGP:money",
    g.eamt as "tmeamt:money", g.onhd as "tmonhd:int", g.intr as "tmintr:int",
    g.quty / (julianday(substr(@pdToDate, 1, 10)) - julianday(substr(@pdFrDate, 1, 10)) + 1) as "tmsavg:int", g.bits as "tmbdid:int"
from olgp g join mfshop c on c.shshop = g.shop left join mfregn r on r.rgregn = g.grup
order by g.grup, g.sshp;
drop table temp.olgp;
