-- params: @pcMakt char(2)
select mkname, mkcurr, mkecom, mklcom from mfmakt where mkmakt = @pcMakt;
