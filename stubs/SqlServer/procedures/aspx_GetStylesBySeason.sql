-- params: @pcbrnd char(3), @pnsean int
select psiden as StyleID, psstyl as StyleCode, ifnull(pststy, '') as "TempCode:varchar(20)", ifnull(pscate, '') as "Cate:char(2)",
    ifnull(psdesn, '') as "Designer:char(2)", psactv as Active
from pdstyl where psbrnd = @pcbrnd and pssean = @pnsean order by psiden;
