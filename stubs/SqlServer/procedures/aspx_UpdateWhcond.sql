-- params: @pcConTxnt char(12), @pnConaId int, @pnCondId int
-- Replaces the run's proposed transfers (cache: from shop, to shop, SKU, quantity) and its shop
-- ranking (cache: shop, style+colour+size, sequence).
delete from whcona where catxnt = @pcConTxnt;
insert into whcona (catxnt, cafrom, cato, caskun, caqty) select @pcConTxnt, cdstrg, cdnstr, cdcl03, cast(cdcl04 as integer) from sycacd where cdiden = @pnConaId order by cdseqn;
delete from whcond where cdtxnt = @pcConTxnt;
insert into whcond (cdtxnt, cdshop, cdskun, cdindx) select @pcConTxnt, cdstrg, cdnstr, cast(cdcl03 as integer) from sycacd where cdiden = @pnCondId order by cdseqn;
