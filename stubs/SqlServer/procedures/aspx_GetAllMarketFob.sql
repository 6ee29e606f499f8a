-- params: @pcMakt char(2)
-- Every market group, or those of one market.
select mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft from mfmkfb where ifnull(@pcMakt, '') = '' or mfmakt = @pcMakt order by mfiden;
