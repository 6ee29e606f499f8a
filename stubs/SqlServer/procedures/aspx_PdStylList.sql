-- params: @pcbrnd char(3), @pnsean int, @pcdesn char(2), @pccate char(2)
-- The attribute documents of the brand and season (designer and category when given).
select psiden as StyleID, psstyl as StyleCode, pststy as TempCode, psbrnd as Brand, pssean as Season, pscate as Cate, psdesn as Designer,
    ifnull((select dsldes from mfdesc where dsclas = 'PDSTYL' and dsokey = cast(psiden as text) and dslang = 3), '') as "Description:nvarchar(500)"
from pdstyl where psbrnd = @pcbrnd and pssean = @pnsean and (ifnull(@pcdesn, '') = '' or psdesn = @pcdesn)
    and (ifnull(@pccate, '') = '' or pscate = @pccate) order by psiden;
