-- params: @pcmakt char(2), @pcsupp char(8)
select ifnull(pscmpt, '') as "pscmpt:nvarchar", ifnull(pspytr, '') as "pspytr:nvarchar", ifnull(pscoun, '') as "pscoun:char", ifnull(pspymt, '') as "pspymt:nvarchar",
       ifnull(psspmd, '') as "psspmd:nvarchar", ifnull(pssppt, '') as "pssppt:nvarchar", ifnull(psmail, '') as "psmail:nvarchar", ifnull(psremk, '') as "psremk:nvarchar"
from mfspin where pssupp = @pcsupp and psmakt = @pcmakt;
