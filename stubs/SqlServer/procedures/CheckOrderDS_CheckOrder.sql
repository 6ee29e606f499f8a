-- params: @pctxnt varchar(12), @pcuser varchar(40)
-- The user's order of the transaction per shop and style.
select o.aoshop as Shop, s.shldes as ShopName, o.aostyl as StyleID, sum(o.aoqty) as "Qty:int"
from adordr o left join mfshop s on s.shshop = o.aoshop
where o.aotxnt = @pctxnt and o.aouser = @pcuser group by o.aoshop, s.shldes, o.aostyl order by o.aoshop, o.aostyl;
