-- params: @pnMkfobid int
select mfiden, mfmakt, mfdesc, mfcurr, mftype, mftaxr, mfdeft from mfmkfb where mfiden = @pnMkfobid;
