-- params: @pctxnt varchar(12), @pcuser varchar(40), @shopid int
-- Replaces the user's shops of the transaction with the cached ones (shop, ratio as text).
delete from adshop where astxnt = @pctxnt and asuser = @pcuser;
insert into adshop (astxnt, asuser, asshop, asratio) select @pctxnt, @pcuser, cdstrg, cdnstr from sycacd where cdiden = @shopid and trim(ifnull(cdstrg, '')) <> '' order by cdseqn;
