-- params: @pcmakt char(2), @pcordn char(10)
select distinct pdordn as OrderNo, pdcolr as Color, pdsize as Size, eaeanc as EAN
from puod join mfskun on skstyl = pdstyl and skcolr = pdcolr and sksize = pdsize join mfsean on easkun = skskun
where pdmakt = @pcmakt and pdordn = @pcordn order by pdcolr, pdsize;
