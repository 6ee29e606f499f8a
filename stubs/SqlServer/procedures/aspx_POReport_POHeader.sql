-- params: @pcmakt char(2), @pcordn char(10), @pccost char(1), @pcfragnt char(5)
select phmakt as Market, phordn as OrderNo, phstyl as Style, phsupp as Supplier, ifnull(spenam, '') as "SupplierName:nvarchar", phordd as OrderDate,
       phcurr as Currency, phquty as Quantity, case when @pccost = 'N' then null else phuprc end as "Cost:money", phsprc as Price, phfrag as FromAgent, phstat as Status
from puoh left join mfsupp on spsupp = phsupp
where phmakt = @pcmakt and phordn = @pcordn and (ifnull(@pcfragnt, '') = '' or phfrag = @pcfragnt);
