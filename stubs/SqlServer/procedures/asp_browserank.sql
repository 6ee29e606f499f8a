-- params: @pdyear int, @pdmont int, @pctype char(15)
-- The pages browsed in the year (type "Y") or in the month of that year, ranked by hits.
select rank() over (order by sum(bwhits) desc) as "Rank:int", bwpage as Page, sum(bwhits) as "Hits:int"
from iisbrow
where cast(strftime('%Y', bwdate) as integer) = @pdyear
    and (@pctype = 'Y' or cast(strftime('%m', bwdate) as integer) = @pdmont)
group by bwpage
order by sum(bwhits) desc, bwpage;
