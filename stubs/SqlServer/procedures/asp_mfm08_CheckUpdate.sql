-- params: @pnid int, @pcRtnTab char(10)
-- The staged styles that cannot be merged: unknown, or merged already.
select c.cdstrg as "style:varchar(15)", case when s.msstyl is null then 'not found' else 'merged' end as "reason:varchar(20)"
from sycacd c left join mfmsty s on s.msstyl = c.cdstrg
where c.cdiden = @pnid and (s.msstyl is null or s.msmerg = 'Y') order by c.cdstrg;
