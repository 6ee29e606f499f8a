-- params: @pcCate char(2), @pcYear char(1), @pcbrnd char(3)
-- The next fabric code of a category and year: "F", category, year, a running number of three digits
-- (codes are stored without the "F"; the number runs over all brands, as the codes are one key).
select 'F' || @pcCate || @pcYear || substr('00' || (ifnull(max(cast(substr(fcfabc, 4) as integer)), 0) + 1), -3) as "code:varchar(10)"
from mffabc where substr(fcfabc, 1, 3) = @pcCate || @pcYear;
