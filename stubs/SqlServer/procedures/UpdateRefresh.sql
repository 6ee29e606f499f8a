-- params: @pcClas varchar(40), @pcObjt varchar(200)
update syrefr set rfrelo = 0 where rfclas = @pcClas and rfobjt = @pcObjt;
