-- params: @pcRegion char(5)
-- The shops under the region (the config list keeps those whose config loads).
select s.shshop from mfrelt r join mfshop s on s.shshop = r.rlchid where r.rlpare = @pcRegion order by s.shshop;
