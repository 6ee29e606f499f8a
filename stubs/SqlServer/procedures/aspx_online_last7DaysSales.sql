-- params: @pcRegn char(5), @pdToDate smalldatetime, @pcStylg varchar(200), @pcMarket char(2)
-- Daily sales of the @pcStylg target (as aspx_online_byItem) in the sub-shops of a region over the
-- 7 days up to @pdToDate, one row a day (days without sales too), in @pcMarket's currency.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
d(n, day) as (select 0, date(@pdToDate) union all select n + 1, date(day, '-1 day') from d where n < 6),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
l(day, quty, samt, gp) as (
    select substr(x.sltxdt, 1, 10), x.slquty, x.slsamt * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1),
        (x.slsamt - x.slcost) * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)
    from olsale x join mfsshp on sssshp = x.slsshp join mfshop on shshop = ssshop left join olstyl e on e.osstyl = x.slstyl, t
    where ssshop in (select r from sub) and substr(x.sltxdt, 1, 10) between date(@pdToDate, '-6 days') and substr(@pdToDate, 1, 10)
        and (t.tg = '' or (substr(t.tg, -3) = '__G' and x.slstyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
        or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
        or (substr(t.tg, -3) not in ('__G', '__C') and x.slskun like t.tg || '%')))
select d.day || ' 00:00:00.000' as "SalesDate:datetime", ifnull((select sum(quty) from l where l.day = d.day), 0) as "Qty:int",
    (select total(samt) from l where l.day = d.day) as "Amount:money", (select total(gp) from l where l.day = d.day) as "GP:money"
from d order by d.day;
