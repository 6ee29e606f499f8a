-- params: @pcMakt char(2)
-- The markets that can receive a PO of the market: the market itself first, then the others.
select mkmakt, mkname from mfmakt order by mkmakt <> @pcMakt, mkmakt;
