-- params: @pctxnt varchar(12), @pcuser varchar(40), @pnstyl int, @pnid int
-- Replaces the style's ratios with the cached ones (color, ratio as text).
delete from adcolr where actxnt = @pctxnt and acuser = @pcuser and acstyl = @pnstyl;
insert into adcolr (actxnt, acuser, acstyl, accolr, acratio) select @pctxnt, @pcuser, @pnstyl, cdstrg, cast(cdnstr as real) from sycacd where cdiden = @pnid order by cdseqn;
