-- params: @pdFrdt datetime, @pdTodt datetime, @pcClas varchar(20), @pcObjt varchar(1000), @pcUser varchar(40)
-- The logs of one entity between two times, of one user or (empty user) of all.
select h.lhiden, h.lhclas, h.lhactn, h.lhuser, h.lhdate from sylogh h
where h.lhdate >= @pdFrdt and h.lhdate <= @pdTodt and (ifnull(@pcUser, '') = '' or h.lhuser = @pcUser)
    and exists (select 1 from sylogd d where d.ldiden = h.lhiden and d.ldclas = @pcClas and d.ldokey = @pcObjt)
order by h.lhdate;
