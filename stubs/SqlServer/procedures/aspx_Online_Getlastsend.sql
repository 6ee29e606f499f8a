-- params: @pdDate smalldatetime, @pcRegn char(5)
-- The last upload of each shop of a region (olupld) for a sales day up to @pdDate: the day and the
-- time it was sent.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select s.shshop as Shop, s.shedes as ShopName, max(u.ultxdt) as "SalesDate:datetime", max(u.ultime) as "SendTime:datetime"
from mfshop s join olupld u on u.ulshop = s.shshop
where s.shshop in (select r from sub) and substr(u.ultxdt, 1, 10) <= substr(@pdDate, 1, 10)
group by s.shshop order by s.shshop;
