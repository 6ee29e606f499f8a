-- params: @pcmakt char(2), @pcordn char(10)
select pdmakt, pdordn, pdstyl, pdcolr, pdsize, pdoqty, pdrqty, pdcomp, pdcost from puod where pdmakt = @pcmakt and pdordn = @pcordn order by pdcolr, pdsize;
