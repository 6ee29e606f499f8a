-- params: @pcname varchar(100), @pcuser varchar(40)
delete from rssubs where rsname = @pcname and rsuser = @pcuser;
