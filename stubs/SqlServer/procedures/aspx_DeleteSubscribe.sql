-- params: @pnid int
delete from rssubs where rsiden = @pnid;
