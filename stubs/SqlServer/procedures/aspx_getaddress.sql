-- params: @pcclas char(40), @pcokey char(80)
select adtele, adfaxn, admail, adzipn, adwebs, adlloc, adeloc from mfaddr where adclas = @pcclas and adokey = @pcokey;
