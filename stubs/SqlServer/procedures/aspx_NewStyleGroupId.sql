-- params: @pcMarket char(2), @pcRegn char(5)
-- Market, region and the next 4-digit number under them.
select @pcMarket || @pcRegn || substr('000' || (ifnull(max(cast(substr(gpiden, length(@pcMarket || @pcRegn) + 1) as int)), 0) + 1), -4) as "id:varchar(11)"
from mfstgp where substr(gpiden, 1, length(@pcMarket || @pcRegn)) = @pcMarket || @pcRegn;
