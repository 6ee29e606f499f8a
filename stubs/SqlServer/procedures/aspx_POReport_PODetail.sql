-- params: @pcmakt char(2), @pcordn char(10), @pccost char(1), @pcfragnt char(5)
select pdordn as OrderNo, pdcolr as Color, pdsize as Size, pdoqty as Quantity, case when @pccost = 'N' then null else pdcost end as "Cost:decimal",
       phsprc as Price
from puod join puoh on phmakt = pdmakt and phordn = pdordn
where pdmakt = @pcmakt and pdordn = @pcordn and (ifnull(@pcfragnt, '') = '' or phfrag = @pcfragnt) order by pdcolr, pdsize;
