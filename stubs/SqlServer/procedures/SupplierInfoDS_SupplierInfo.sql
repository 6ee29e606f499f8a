-- params: @pnLang int
-- The open suppliers, named in the language asked for (1 local, else English).
select spsupp, case when @pnLang = 1 then spcnam else spenam end as "spname:nvarchar(100)", spcoun, sptele, spmail
from mfsupp where ifnull(spcanx, '') <> 'Y' order by spsupp;
