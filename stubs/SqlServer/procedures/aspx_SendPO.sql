-- params: @pnid int
-- The cache table: market, order, user, remark; each PO goes out to its supplier (sending).
update puoh set phstat = 'D', phremk = (select cdcl04 from sycacd where cdiden = @pnid and cdstrg = phmakt and cdnstr = phordn)
where exists (select 1 from sycacd where cdiden = @pnid and cdstrg = phmakt and cdnstr = phordn);
