-- params: @pcClas varchar(40), @pcObjt varchar(200)
-- 1 when the entity was set to reload since it was last loaded.
select count(*) as "refresh:int" from syrefr where rfclas = @pcClas and rfobjt = @pcObjt and rfrelo = 1;
