-- params: @pnid int
-- The cache table: order, market, user.
update puoh set phstat = 'E', phaudu = (select cdcl03 from sycacd where cdiden = @pnid and cdstrg = phordn and cdnstr = phmakt), phaudd = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
where exists (select 1 from sycacd where cdiden = @pnid and cdstrg = phordn and cdnstr = phmakt);
