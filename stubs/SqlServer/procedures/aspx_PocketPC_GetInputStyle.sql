-- params: @pcname char(3), @gstyle char(1), @stylecolr char(10)
-- The device's input lines (of one style and colour when given); with "Y" one line per style and
-- colour, its first index and the quantities summed.
select min(piindx) as "piindx:int", pistyl, picolr, case when @gstyle = 'Y' then '' else min(piloca) end as "piloca:varchar(8)",
    sum(piquty) as "piquty:int"
from pkinst where pipcnm = @pcname and (ifnull(@stylecolr, '') = '' or pistyl || picolr = @stylecolr)
group by pistyl, picolr, case when @gstyle = 'Y' then 0 else piindx end order by 1;
