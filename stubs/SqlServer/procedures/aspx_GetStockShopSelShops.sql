-- params: @pcRegion char(5)
-- The open shops under the region that have no config yet, to be given one.
select s.shshop from mfrelt r join mfshop s on s.shshop = r.rlchid
where r.rlpare = @pcRegion and ifnull(s.shcanc, '') <> 'Y' and not exists (select 1 from mfshcf c where c.cfshop = s.shshop)
order by s.shshop;
