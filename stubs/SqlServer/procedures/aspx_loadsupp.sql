-- params: @pcSupp char(8)
select spcoun, spenam, spcnam, speadd, spead2, spead3, spladd, splad2, splad3, speper, splper, sptele, spfaxi, spmail, spbrmp, spcat1, spcat2, sprelc, spmlan, spoldc, spothc, sptwnr, spsafr, spfagd, sprisk, sptran, spbtyp, spbdat, spcanx
from mfsupp where spsupp = @pcSupp;
