-- params: @pcmakt char(2), @pcuser varchar(40), @pcid int
-- Sets the ordered quantity of each cached PO line (PO, style, colour, size, quantity) of the market.
update puod set pdoqty = (select cast(c.cdcl05 as integer) from sycacd c where c.cdiden = @pcid and c.cdstrg = puod.pdordn and c.cdnstr = puod.pdstyl and c.cdcl03 = puod.pdcolr and c.cdcl04 = puod.pdsize)
where pdmakt = @pcmakt and exists (select 1 from sycacd c where c.cdiden = @pcid and c.cdstrg = puod.pdordn and c.cdnstr = puod.pdstyl and c.cdcl03 = puod.pdcolr and c.cdcl04 = puod.pdsize);
