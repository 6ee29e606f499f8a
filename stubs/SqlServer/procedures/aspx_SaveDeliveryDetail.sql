-- params: @pniden int, @pcuser varchar(40)
-- The cache table (one row per delivery line): guid, delivery date, market, order, SKU, supplied quantity.
delete from podlvd where exists (select 1 from sycacd where cdiden = @pniden and cdstrg = ddguid and cdnstr = dddate and cdcl05 = ddskun);
insert into podlvd (ddguid, dddate, ddmakt, ddordn, ddskun, ddsqty, ddrqty, ddindx)
select cdstrg, cdnstr, cdcl03, cdcl04, cdcl05, cast(cdcl06 as integer), 0, cdseqn from sycacd where cdiden = @pniden order by cdseqn;
