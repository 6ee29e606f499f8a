-- params: @pcname char(3), @CacheNO int
-- The device's input lines become those of the cache table (index, style, colour, location,
-- quantity); they are given back.
delete from pkinst where pipcnm = @pcname;
insert into pkinst (pipcnm, piindx, pistyl, picolr, piloca, piquty)
select @pcname, cast(cdstrg as int), cdnstr, cdcl03, cdcl04, cast(cdcl05 as int) from sycacd where cdiden = @CacheNO order by cdseqn;
select piindx, pistyl, picolr, piloca, piquty from pkinst where pipcnm = @pcname order by piindx;
