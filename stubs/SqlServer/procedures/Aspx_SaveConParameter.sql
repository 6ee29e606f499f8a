-- params: @pcTxnt char(12), @pcAlrn char(1), @pcRegn char(5), @pcBrand char(3), @pcLevel char(1), @pcSort varchar(80), @pcUnit char(1), @pnMaxT int, @pnItoc int, @pnMinf decimal(9,2), @pnOver int, @pnShort int, @pnCleanQty int, @pnBalnf decimal(9,2), @pcUser char(40)
-- An empty id gets a new one ("C" and 11 digits); the header is inserted or replaced, its id returned.
select case when ifnull(@pcTxnt, '') = '' then 'C' || substr('00000000000' || (ifnull(max(cast(substr(chtxnt, 2) as integer)), 0) + 1), -11) else @pcTxnt end as "@pcTxnt" from whconh;
insert or replace into whconh (chtxnt, chalrn, chregn, chbran, chlevl, chsort, chunit, chmaxt, chitoc, chminf, chovrf, chshrf, chcqty, chblnf, chuser, chconf)
values (@pcTxnt, @pcAlrn, @pcRegn, @pcBrand, @pcLevel, @pcSort, @pcUnit, @pnMaxT, @pnItoc, @pnMinf, @pnOver, @pnShort, @pnCleanQty, @pnBalnf, @pcUser,
        (select chconf from whconh where chtxnt = @pcTxnt));
select chtxnt from whconh where chtxnt = @pcTxnt;
