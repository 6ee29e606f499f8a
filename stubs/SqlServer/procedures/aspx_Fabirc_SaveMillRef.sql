-- params: @pcFabc varchar(10), @pcMill varchar(20)
insert into mffbml (mlfabc, mlmill) values (@pcFabc, @pcMill) on conflict (mlfabc) do update set mlmill = excluded.mlmill;
