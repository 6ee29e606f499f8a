-- params: @pcfabc varchar(10), @pnsean int, @pcuser varchar(40), @pddate smalldatetime, @pctype char(1)
-- The order of a fabric, season, user, day and type.
select foiden, fofabc, fosean, fotype, fouser, fodate, foqty from mffbor
where fofabc = @pcfabc and fosean = @pnsean and fouser = @pcuser and date(fodate) = date(@pddate) and fotype = @pctype
order by foiden;
