-- params: @pcmakt char(2), @pcordn char(10)
select psmakt, psordn, phsupp, phstyl, phquty, phtrdd as "psdldt:datetime", pssend, ifnull(psread, ' ') as "psread:char", psrpdt, ifnull(psbred, ' ') as "psbred:char", ifnull(psfcpo, '') as "psfcpo:varchar",
       ifnull(psdips, '') as "dips:nvarchar", ifnull(psembd, '') as "emb:nvarchar", ifnull(psdyed, '') as "dye:nvarchar", ifnull(psyarn, '') as "yarn:nvarchar",
       ifnull(pstrim, '') as "trim:nvarchar", ifnull(psfitt, '') as "fitting:nvarchar", ifnull(pscmd, '') as "cmd:nvarchar",
       pscmfd as "confirm:datetime", ifnull(psfqty, 0) as "psfqty:int", ifnull(pssqty, 0) as "pssqty:int", ifnull(psremk, '') as "psremk:nvarchar", ifnull(psbycm, '') as "psbycm:nvarchar",
       ifnull(psstat, '') as "psstat:char", psdldt as "suppdely:datetime", psbcdt as "buyerconfirm:datetime", ifnull(pssdcm, '') as "reason:char", ifnull(psrqty, 0) as "psrqty:int"
from postat join puoh on phmakt = psmakt and phordn = psordn
where psmakt = @pcmakt and psordn = @pcordn;
