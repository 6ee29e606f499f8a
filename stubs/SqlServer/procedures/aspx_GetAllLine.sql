-- params:
select lnline from mfline order by lnline;
