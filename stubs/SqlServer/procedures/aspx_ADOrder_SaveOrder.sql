-- params: @pctxnt varchar(12), @pcuser varchar(40), @pcphas varchar(10), @pnstyl int, @pnid int
-- Replaces the style's orders of the phase with the cached ones (shop, colour, size, quantity).
delete from adordr where aotxnt = @pctxnt and aouser = @pcuser and aophas = @pcphas and aostyl = @pnstyl;
insert into adordr (aotxnt, aouser, aophas, aostyl, aoshop, aocolr, aosize, aoqty)
select @pctxnt, @pcuser, @pcphas, @pnstyl, cdstrg, cdnstr, cdcl03, cast(cdcl04 as integer) from sycacd where cdiden = @pnid order by cdseqn;
