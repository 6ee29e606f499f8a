-- params: @pcmakt char(2), @pcordn char(10), @pcfabr char(1), @pnid int
-- The cache table: fabric PO market, fabric PO, order quantity, yards per piece, Pantone code, colour.
delete from pofarf where fpmakt = @pcmakt and fpordn = @pcordn;
insert into pofarf (fpmakt, fpordn, fpfmkt, fpfpid, fpoqty, fpyypc, fppton, fpcolr, fpfabr)
select @pcmakt, @pcordn, cdstrg, cdnstr, cast(cdcl03 as real), cast(cdcl04 as real), cdcl05, cdcl06, @pcfabr from sycacd where cdiden = @pnid order by cdseqn;
