-- params: @ticket varchar(2000)
select tkticket, tkuser, tklogt from sytick where tkticket = @ticket;
