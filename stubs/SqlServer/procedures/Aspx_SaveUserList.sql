-- params: @pcRole char(20), @pnCaid int
-- The users of the role become the rows of the cache table (column 1 user, column 2 "Y" for the default role).
delete from syrusr where rurole = @pcRole;
insert into syrusr (rurole, ruuser, rudeft)
select @pcRole, cdstrg, cdnstr from sycacd where cdiden = @pnCaid order by cdseqn;
