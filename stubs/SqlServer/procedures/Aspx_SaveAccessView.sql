-- params: @pcRole char(20), @pnCaid int
-- The views of the role become the rows of the cache table (column 1 task, column 2 view).
delete from syrovw where rvrole = @pcRole;
insert into syrovw (rvrole, rvtask, rvview)
select @pcRole, cdstrg, cdnstr from sycacd where cdiden = @pnCaid order by cdseqn;
