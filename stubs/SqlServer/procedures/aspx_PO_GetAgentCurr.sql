-- params: @pcmakt char(2), @pcagnt char(5)
-- The currency the agent quotes in, with the market's own.
select a.agagnt, a.agcurr, m.mkcurr from mfagnt a join mfmakt m on m.mkmakt = @pcmakt where a.agagnt = @pcagnt;
