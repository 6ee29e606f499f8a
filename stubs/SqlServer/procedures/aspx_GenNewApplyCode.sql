-- params: @pcCode char(7)
-- The prefix (five characters of the code and the market) and the next 4-digit number under it.
select @pcCode || substr('000' || (ifnull(max(cast(substr(stcode, 8, 4) as int)), 0) + 1), -4) as "code:varchar(11)"
from mfstys where substr(stcode, 1, 7) = @pcCode and length(stcode) = 11;
