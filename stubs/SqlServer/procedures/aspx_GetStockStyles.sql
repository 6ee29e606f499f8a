-- params: @pciden char(10)
-- The lines: shop, style code, colour, size and value.
select d.sdiden, d.sdshop, m.smcode, d.sdcolr, d.sdsize, d.sdvalu from mfrasd d join mfstyl m on m.smstyl = d.sdstyl where d.sdiden = @pciden order by d.sdshop, m.smcode, d.sdcolr, d.sdsize;
