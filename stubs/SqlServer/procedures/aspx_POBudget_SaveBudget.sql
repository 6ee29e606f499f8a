-- params: @pcBrand char(3), @pnRegn char(5), @pnId int, @pcuser char(40)
delete from pobudg where bgbran = @pcBrand and bgregn = @pnRegn
  and exists (select 1 from sycacd where cdiden = @pnId and cdstrg = bgcate and cdnstr = substr(bgdate, 1, 10));
insert into pobudg (bgbran, bgregn, bgdate, bgcate, bgbugt, bgcurr, bglock, bguser)
select @pcBrand, @pnRegn, substr(cdnstr, 1, 10) || ' 00:00:00.000', cdstrg, cast(cdcl03 as real), cdcl04, cdcl05, @pcuser from sycacd where cdiden = @pnId order by cdseqn;
