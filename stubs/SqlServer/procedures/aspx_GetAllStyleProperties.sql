-- params:
-- Every style property that is not cancelled: type (GENDER, SUBCATE, ...), id and its texts (DESC,
-- DDES), one row a type and id.
select pptype as PropertyType, ppiden as PropertyId, ifnull(max(case when ppname = 'DESC' then ppvalu end), '') as Description,
    ifnull(max(case when ppname = 'DDES' then ppvalu end), '') as Detail
from mfstpp where ifnull(ppcanx, 'N') <> 'Y' group by pptype, ppiden order by pptype, ppiden;
