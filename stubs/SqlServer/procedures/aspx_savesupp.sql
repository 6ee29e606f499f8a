-- params: @pcsupp char(8), @pccoun char(2), @pcenam char(50), @pccnam nchar(50), @pceadd nvarchar(200), @pcead2 nvarchar(200), @pcead3 nvarchar(200), @pcladd nvarchar(200), @pclad2 nvarchar(200), @pclad3 nvarchar(200), @pceper nchar(40), @pclper nchar(40), @pctele char(15), @pcfaxi char(15), @pcmail char(50), @pnbrmp int, @pccat1 nchar(50), @pccat2 nchar(50), @pcrelc nchar(50), @pcmlan char(100), @pcoldc char(8), @pcothc nchar(50), @pctwnr char(1), @pcsafr char(1), @pcfagd char(10), @pnrisk int, @pctran char(10), @pcbtyp char(50), @pdbdat datetime, @pccanx char(1)
delete from mfsupp where spsupp = @pcsupp;
insert into mfsupp (spsupp, spcoun, spenam, spcnam, speadd, spead2, spead3, spladd, splad2, splad3, speper, splper, sptele, spfaxi,
    spmail, spbrmp, spcat1, spcat2, sprelc, spmlan, spoldc, spothc, sptwnr, spsafr, spfagd, sprisk, sptran, spbtyp, spbdat, spcanx)
values (@pcsupp, @pccoun, @pcenam, @pccnam, @pceadd, @pcead2, @pcead3, @pcladd, @pclad2, @pclad3, @pceper, @pclper, @pctele, @pcfaxi,
    @pcmail, @pnbrmp, @pccat1, @pccat2, @pcrelc, @pcmlan, @pcoldc, @pcothc, @pctwnr, @pcsafr, @pcfagd, @pnrisk, @pctran, @pcbtyp, @pdbdat, @pccanx);
