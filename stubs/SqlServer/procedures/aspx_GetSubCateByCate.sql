-- params: @pcCate char(2)
-- The sub-categories of a category, one row each from their name/value property rows.
select ppiden as sciden, max(case when ppname = 'DESC' then ppvalu end) as "scdesc:nvarchar(100)",
    max(case when ppname = 'DDES' then ppvalu end) as "scddes:nvarchar(100)",
    max(case when ppname = 'PLACE' then ppvalu end) as "scplac:nvarchar(100)", max(ppcanx) as "sccanx:char(1)"
from mfstpp where pptype = 'SUBCATE' group by ppiden
having max(case when ppname = 'CATE' then ppvalu end) = @pcCate order by ppiden;
