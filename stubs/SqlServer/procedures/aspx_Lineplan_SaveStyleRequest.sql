-- params: @RequestID int, @RStyleID int, @RColrID int, @State char(1), @nSeason int, @cLpType char(1), @pcRegions varchar(200)
-- Writes a style request (id 0: a new one under the next id) with its style and colour rows from two
-- cache tables, and returns its id.
select case when @RequestID > 0 then @RequestID else (select ifnull(max(rqiden), 0) + 1 from lpsreq) end as "@RequestID";
insert into lpsreq (rqiden, rqstat, rqsean, rqtype, rqregn) values (@RequestID, @State, @nSeason, @cLpType, @pcRegions)
on conflict (rqiden) do update set rqstat = excluded.rqstat, rqsean = excluded.rqsean, rqtype = excluded.rqtype, rqregn = excluded.rqregn;
delete from lpsrqs where rsiden = @RequestID;
delete from lpsrqc where rciden = @RequestID;
insert into lpsrqs select @RequestID, cdstrg, cdnstr, cdcl03, cdcl04, cdcl05, cdcl06, cdcl07, cdcl08, cdcl09, cdcl10, cdcl11, cdcl12
from sycacd where cdiden = @RStyleID order by cdseqn;
insert into lpsrqc select @RequestID, cdstrg, cdnstr, cdcl03, cdcl04, cdcl05, cdcl06, cdcl07, cdcl08 from sycacd where cdiden = @RColrID order by cdseqn;
select @RequestID as "id:int";
