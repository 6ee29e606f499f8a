-- params: @pcMakt char(2), @pcType varchar(10)
-- The market group of a market: of type @pcType, or the market's default one when the type is ''.
select mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft from mfmkfb
where mfmakt = @pcMakt and (mftype = @pcType or (ifnull(@pcType, '') = '' and mfdeft = 'Y')) order by mfiden;
