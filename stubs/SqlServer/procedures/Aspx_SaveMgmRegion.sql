-- params: @pcAlrn char(1), @pcName nchar(10), @pcType char(1), @pcRegn char(5)
insert into mfalrn (alalrn, alname, altype, alregn) values (@pcAlrn, @pcName, @pcType, @pcRegn)
on conflict (alalrn) do update set alname = excluded.alname, altype = excluded.altype, alregn = excluded.alregn;
