-- params:
select pssupp, psmakt, pscmpt, pspytr, pscoun, pspymt, psspmd, pssppt, psmail, psremk from mfspin order by pssupp, psmakt;
