-- params: @pcguid char(36)
select ldclas, ldokey, ldprop, ldvalu from sylogd where ldiden = lower(@pcguid) order by rowid;
