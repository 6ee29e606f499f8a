-- params: @pcRegn char(5), @pdTxdt smalldatetime
-- The cut-off of a region's sales for a day: the last upload time of its shops' sales of that day
-- (1900-01-01 when none came yet).
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select ifnull(max(ultime), '1900-01-01 00:00:00.000') as "time:datetime" from olupld
where ulshop in (select r from sub) and substr(ultxdt, 1, 10) = substr(@pdTxdt, 1, 10);
