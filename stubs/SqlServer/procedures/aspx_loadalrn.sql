-- params: @pcAlrn char(1)
select alalrn, alname, altype, alregn from mfalrn where alalrn = @pcAlrn;
