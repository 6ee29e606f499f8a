-- params: @pcmakt char(2), @pcordn char(10)
-- The keys (market, order, delivery) of the receipts of a PO.
select dhmakt, dhordn, dhdlyn from poplnh where dhmakt = @pcmakt and dhordn = @pcordn order by dhdlyn;
