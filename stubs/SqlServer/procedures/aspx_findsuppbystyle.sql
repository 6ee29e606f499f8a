-- params: @pcstyl char(8)
-- The suppliers that have had POs of the style (its 8-character code), in the layout of aspx_loadsupp with the supplier last.
select spcoun, spenam, spcnam, speadd, spead2, spead3, spladd, splad2, splad3, speper, splper, sptele, spfaxi, spmail, spbrmp, spcat1, spcat2, sprelc, spmlan, spoldc, spothc, sptwnr, spsafr, spfagd, sprisk, sptran, spbtyp, spbdat, spcanx, spsupp
from mfsupp where spsupp in (select phsupp from puoh where substr(phstyl, 1, 8) = trim(@pcstyl)) order by spsupp;
