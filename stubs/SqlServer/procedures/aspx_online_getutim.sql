-- params: @pcRegn char(5), @pdTxdt smalldatetime, @pcMakt char(2)
-- The time ("HH:mm") of the last sale of the day in the region's shops of market @pcMakt (all
-- markets when none is given), "00:00" before the first.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select ifnull(max(substr(sltxdt, 12, 5)), '00:00') as "time:varchar(5)" from olsale join mfsshp on sssshp = slsshp join mfshop on shshop = ssshop
where ssshop in (select r from sub) and substr(sltxdt, 1, 10) = substr(@pdTxdt, 1, 10) and (ifnull(@pcMakt, '') = '' or shmakt = @pcMakt);
