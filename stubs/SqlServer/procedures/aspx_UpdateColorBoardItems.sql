-- params: @pnBoardId int, @pnCachId int, @pnOrgiID int
-- Replaces the board's colours with the cache table @pnCachId (colour, original colour, row, column,
-- description) and their original colours with the cache table @pnOrgiID (colour, original colour,
-- place).
delete from mfstdc where sciden = @pnBoardId;
insert into mfstdc (sciden, sccolr, scstdc, sccrow, scccol, scdesc, scrfcd)
select @pnBoardId, cdstrg, cdnstr, cast(cdcl03 as int), cast(cdcl04 as int), cdcl05, '' from sycacd
where cdiden = @pnCachId order by cdseqn;
delete from mfstdd where sdiden = @pnBoardId;
insert into mfstdd (sdiden, sdcolr, sdstdc, sdlcol)
select @pnBoardId, cdstrg, cdnstr, cast(cdcl03 as int) from sycacd where cdiden = @pnOrgiID order by cdseqn;
