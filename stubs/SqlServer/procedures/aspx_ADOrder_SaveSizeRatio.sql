-- params: @pctxnt varchar(12), @pcuser varchar(40), @pnstyl int, @pnid int
-- Replaces the style's ratios with the cached ones (size, ratio as text).
delete from adsize where aztxnt = @pctxnt and azuser = @pcuser and azstyl = @pnstyl;
insert into adsize (aztxnt, azuser, azstyl, azsize, azratio) select @pctxnt, @pcuser, @pnstyl, cdstrg, cast(cdnstr as real) from sycacd where cdiden = @pnid order by cdseqn;
