-- params: @pcIden char(10), @pccdat smalldatetime, @pcuser char(40), @pcfdat smalldatetime, @pctdat smalldatetime, @pctype char(3), @pccanx char(1), @pnCachId int
-- Saves the header; a cache id other than -1 replaces the lines (cache: shop, style id, colour id,
-- size code, value).
update mfrahd set chcdat = @pccdat, chuser = @pcuser, chfdat = @pcfdat, chtdat = @pctdat, chtype = @pctype, chcanx = @pccanx where chiden = @pcIden;
delete from mfrasd where sdiden = @pcIden and @pnCachId <> -1;
insert into mfrasd (sdiden, sdshop, sdstyl, sdcolr, sdsize, sdvalu) select @pcIden, cdstrg, cdnstr, cdcl03, cdcl04, cast(cdcl05 as real) from sycacd where cdiden = @pnCachId order by cdseqn;
