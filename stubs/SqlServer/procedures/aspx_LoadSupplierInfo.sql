-- params: @pclang int
-- Every supplier with its terms in each market (none: one row without terms), named in the language asked
-- for (1 local, else English).
select s.spsupp, case when @pclang = 1 then s.spcnam else s.spenam end as "spcnam:nvarchar(100)", s.spcoun, s.spmail,
    i.pspytr, i.pspymt, i.psspmd, i.pssppt, i.pscoun
from mfsupp s left join mfspin i on i.pssupp = s.spsupp order by s.spsupp, i.psmakt;
