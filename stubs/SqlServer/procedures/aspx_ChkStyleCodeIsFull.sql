-- params: @pcPref char(2), @pcCate char(2), @pcYear char(1), @pnSean int
-- "Y" when the 999 numbers of prefix + category + year are all used (codes are 8 characters).
select case when count(*) >= 999 then 'Y' else 'N' end as "full:char(1)"
from mfstyl where substr(smcode, 1, 5) = @pcPref || @pcCate || @pcYear;
