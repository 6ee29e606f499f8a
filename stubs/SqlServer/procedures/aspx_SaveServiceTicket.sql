-- params: @ticket varchar(2000), @userid varchar(40), @logintime datetime
insert into sytick (tkticket, tkuser, tklogt) values (@ticket, @userid, @logintime)
on conflict (tkticket) do update set tkuser = excluded.tkuser, tklogt = excluded.tklogt;
