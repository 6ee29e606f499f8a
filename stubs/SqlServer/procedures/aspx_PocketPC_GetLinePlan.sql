-- params: @market char(2), @seasonid int
-- The line plans of a market and season, with the region's name.
select cast(l.lpguid as text) as "lpguid:varchar(36)", l.lpregn, l.lptype, l.lpedes, ifnull(r.rgedes, '') as "regnname:nvarchar(80)"
from mflnpl l left join mfregn r on r.rgregn = l.lpregn where l.lpmakt = @market and l.lpsean = @seasonid order by l.lpregn, l.lptype;
