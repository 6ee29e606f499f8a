-- params: @pcmakt char(2)
-- The currencies a PO may take, the market's own first.
select cucurr, cudesc from mfcurr order by cucurr <> ifnull((select mkcurr from mfmakt where mkmakt = @pcmakt), ''), cucurr;
