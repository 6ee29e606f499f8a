-- params: @pcid int, @pcfabc varchar(10), @pnsean int, @pcUser varchar(40), @pdDate smalldatetime, @pcoqty float, @pctype char(1)
-- Id 0 (or less) adds an order under the next id; another id changes that order.
select case when @pcid > 0 then @pcid else (select ifnull(max(foiden), 0) + 1 from mffbor) end as "@pcid";
insert into mffbor (foiden, fofabc, fosean, fotype, fouser, fodate, foqty) values (@pcid, @pcfabc, @pnsean, @pctype, @pcUser, @pdDate, @pcoqty)
on conflict (foiden) do update set fofabc = excluded.fofabc, fosean = excluded.fosean, fotype = excluded.fotype,
    fouser = excluded.fouser, fodate = excluded.fodate, foqty = excluded.foqty;
