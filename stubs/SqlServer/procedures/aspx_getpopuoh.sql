-- params: @pcmakt char(2), @pcordn char(10)
select phmakt, phordn, phsupp, phordd, phrmak, ifnull(phwhrs, '') as "phwhrs:char", phcurr, ifnull(phexrt, 1) as "phexrt:decimal", 0 as "phsmpq:smallint", phstyl, phquty,
       phdesc, phuprc, ifnull(phcost, '') as "phcost:varchar", 0 as "phcper:smallint", phstat, ifnull(phcomd, phordd) as "phcomd:datetime", ifnull(phvatx, 0) as "phvatx:decimal",
       ifnull(phcanx, 'N') as "phcanx:char", phordu, ifnull(phaudu, '') as "phaudu:char", phsprc, ifnull(phaudd, phordd) as "phaudd:datetime", ifnull(phrson, '') as "phrson:nvarchar", phtrdd,
       pxbpod, pxhtds, pxfact, pxcmpt, pxpytr, pxcoun, pxyarn, pxpymt, pxspmd, pxcntr, pxmnlb, pxsppt, pxspfi, pxotlb, pxlcds, pxsppf, pxcrlb, pxptsp, pxfit, pxadtg,
       pxpkut, pxszrt, pxstck, pxpkmt, pxmail, 0 as "phpost:smallint", 0 as "phaply:smallint", 0 as "phaprv:smallint", phlang, pxsadd, pxremk, phquot, phwquo, phphas, phregn, phtype, phrean
from puoh left join puox on pxmakt = phmakt and pxordn = phordn
where phmakt = @pcmakt and phordn = @pcordn;
