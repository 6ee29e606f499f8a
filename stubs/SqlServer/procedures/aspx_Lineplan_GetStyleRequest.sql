-- params: @pnStyl int
-- The requests made for a style: their style rows (12 columns, the style id first), colour rows
-- (8 columns) and headers, in the shapes aspx_Lineplan_SaveStyleRequest takes.
select rsc01, rsc02, rsc03, rsc04, rsc05, rsc06, rsc07, rsc08, rsc09, rsc10, rsc11, rsc12 from lpsrqs
where rsiden in (select rsiden from lpsrqs where rsc01 = cast(@pnStyl as text)) order by rsiden, rowid;
select rcc01, rcc02, rcc03, rcc04, rcc05, rcc06, rcc07, rcc08 from lpsrqc
where rciden in (select rsiden from lpsrqs where rsc01 = cast(@pnStyl as text)) order by rciden, rowid;
select rqiden, rqstat, rqsean, rqtype, rqregn from lpsreq
where rqiden in (select rsiden from lpsrqs where rsc01 = cast(@pnStyl as text)) order by rqiden;
