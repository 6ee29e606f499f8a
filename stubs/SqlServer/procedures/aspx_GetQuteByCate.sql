-- params: @pcbrand char(3), @pnSean int, @pcCate char(2), @pcagnt char(5), @pcdesn char(2)
-- The agent's quotations of the brand's styles of the season (category and designer when given).
select pqstyl, pqcode, pqsupp, pqattr, pqagnt from pdqute join pdstyl on psiden = pqstyl
where pqagnt = @pcagnt and psbrnd = @pcbrand and pssean = @pnSean and (ifnull(@pcCate, '') = '' or pscate = @pcCate)
    and (ifnull(@pcdesn, '') = '' or psdesn = @pcdesn) order by pqstyl, pqsupp;
