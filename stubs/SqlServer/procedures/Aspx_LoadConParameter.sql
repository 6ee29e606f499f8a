-- params: @pcTxnt char(12)
-- The run's header, its whole styles, its colours and its shops.
select chalrn, chregn, chbran, chlevl, chunit, chmaxt, chovrf, chshrf, chitoc, chminf, chblnf, chsort, chcqty from whconh where chtxnt = @pcTxnt;
select ctstyl from whcsty where cttxnt = @pcTxnt and trim(ifnull(ctcolr, '')) = '';
select ctstyl, ctcolr from whcsty where cttxnt = @pcTxnt and trim(ifnull(ctcolr, '')) <> '';
select cpshop, cptype from whcshp where cptxnt = @pcTxnt order by cpseqn;
