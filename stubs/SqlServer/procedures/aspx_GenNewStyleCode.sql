-- params: @pcCode char(8)
-- The first five characters of the code and the next 3-digit number among the styles under them.
select substr(@pcCode, 1, 5) || substr('00' || (ifnull(max(cast(substr(smstyl, 6, 3) as int)), 0) + 1), -3) as "code:varchar(11)"
from mfstyl where substr(smstyl, 1, 5) = substr(@pcCode, 1, 5) and length(smstyl) = 8;
