-- params: @pcClas varchar(40), @pcObjt varchar(200)
insert into syrefr (rfclas, rfobjt, rfrelo) values (@pcClas, @pcObjt, 1)
on conflict (rfclas, rfobjt) do update set rfrelo = 1;
