-- params: @pnidex int, @pcuser varchar(40)
delete from posltg where exists (select 1 from sycacd where cdiden = @pnidex and cdstrg = rtbran and cdnstr = rtregn and cdcl03 = rtdate);
insert into posltg (rtbran, rtregn, rtdate, rtbugt, rtgptg, rtcost, rtcurr, rtlock, rtuser)
select cdstrg, cdnstr, cdcl03, cast(cdcl04 as real), cast(cdcl05 as real), cast(cdcl06 as real), cdcl07, cdcl08, @pcuser from sycacd where cdiden = @pnidex order by cdseqn;
