-- params: @pcmakt char(2)
-- The suppliers that have terms in a market.
select spcoun, spenam, spcnam, speadd, spead2, spead3, spladd, splad2, splad3, speper, splper, sptele, spfaxi, spmail, spbrmp, spcat1, spcat2, sprelc, spmlan, spoldc, spothc, sptwnr, spsafr, spfagd, sprisk, sptran, spbtyp, spbdat, spcanx, spsupp
from mfsupp where spsupp in (select pssupp from mfspin where psmakt = @pcmakt) order by spsupp;
