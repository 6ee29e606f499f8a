-- params: @pnIden uniqueidentifier, @pnCaid int
-- Cache table rows: log id, class, key, property, value.
insert into sylogd (ldiden, ldclas, ldokey, ldprop, ldvalu)
select @pnIden, cdnstr, cdcl03, cdcl04, cdcl05 from sycacd where cdiden = @pnCaid order by cdseqn;
