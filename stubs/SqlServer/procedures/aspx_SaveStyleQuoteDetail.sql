-- params: @pnstyleid int, @pcSupp char(8), @pxAttr xml, @pcagnt char(5)
-- Inserts or replaces the quotation; the style code is the attribute document's.
insert or replace into pdqute (pqstyl, pqcode, pqsupp, pqagnt, pqattr)
values (@pnstyleid, ifnull((select psstyl from pdstyl where psiden = @pnstyleid), ''), @pcSupp, @pcagnt, @pxAttr);
