-- params: @pcmakt char(2), @pcordn char(10)
select psmakt, psordn, phsupp, phstyl, phquty, psdldt, pssend, psread, psrpdt, psbred, psfcpo,
       '' as "dips:nvarchar", '' as "emb:nvarchar", '' as "dye:nvarchar", '' as "yarn:nvarchar", '' as "trim:nvarchar", '' as "fitting:nvarchar", '' as "cmd:nvarchar",
       psrpdt as "confirm:datetime", psfqty, pssqty, psremk, psbycm, psstat, psdldt as "suppdely:datetime", pssend as "buyerconfirm:datetime", '' as "reason:nvarchar", psrqty
from postat join puoh on phmakt = psmakt and phordn = psordn
where psmakt = @pcmakt and psordn = @pcordn;
