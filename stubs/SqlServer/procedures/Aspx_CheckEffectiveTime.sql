-- params: @pcRegn char(5), @pdTxdt smalldatetime, @pdTime smalldatetime
-- "N" when sales of the region's shops for the day were uploaded after @pdTime (to the minute),
-- else "Y": a report cut off at @pdTime still holds.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select case when exists (select 1 from olupld where ulshop in (select r from sub) and substr(ultxdt, 1, 10) = substr(@pdTxdt, 1, 10)
    and substr(ultime, 1, 16) > substr(@pdTime, 1, 16)) then 'N' else 'Y' end as "effective:char(1)";
