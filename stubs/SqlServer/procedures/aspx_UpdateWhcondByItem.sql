-- params: @pcConTxnt char(12), @pcUnit char(1), @pcItem char(15), @pnConaId int, @pnCondId int, @pnConsId int
-- Replaces the item's proposed transfers, ranking and stock after the transfers (cache: the 13
-- columns of ConsolidationDS.Stock) within the run; the item's SKUs start with its code.
delete from whcona where catxnt = @pcConTxnt and caskun like trim(@pcItem) || '%';
insert into whcona (catxnt, cafrom, cato, caskun, caqty) select @pcConTxnt, cdstrg, cdnstr, cdcl03, cast(cdcl04 as integer) from sycacd where cdiden = @pnConaId order by cdseqn;
delete from whcond where cdtxnt = @pcConTxnt and cdskun like trim(@pcItem) || '%';
insert into whcond (cdtxnt, cdshop, cdskun, cdindx) select @pcConTxnt, cdstrg, cdnstr, cast(cdcl03 as integer) from sycacd where cdiden = @pnCondId order by cdseqn;
delete from whcons where cstxnt = @pcConTxnt and csitem = @pcItem;
insert into whcons (cstxnt, csitem, csshop, csskun, csonhd, cscond) select @pcConTxnt, @pcItem, cdstrg, cdcl06, cast(cdcl09 as integer), cast(cdcl10 as integer) from sycacd where cdiden = @pnConsId order by cdseqn;
