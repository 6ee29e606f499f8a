-- params: @pcbrnd char(3), @pciden int
-- Writes the budgets of a brand from a cache table of rows as aspx_LoadPOBudget gives them.
insert into pobudg (bgbran, bgregn, bgcate, bgdate, bgbugt)
select @pcbrnd, cdstrg, cdnstr, cdcl03, cast(cdcl04 as real) from sycacd where cdiden = @pciden order by cdseqn
on conflict (bgbran, bgregn, bgdate, bgcate) do update set bgbugt = excluded.bgbugt;
