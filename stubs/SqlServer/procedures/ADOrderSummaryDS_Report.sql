-- params: @pctxnt varchar(12), @pcuser varchar(40), @pcphas varchar(200)
-- The user's order of the transaction shared over colours, for the phases of the ";" list (all when empty).
select o.osphas as Phase, o.osstyl as StyleID, ifnull(a.psstyl, '') as Style, o.oscolr as Color, o.osqty as Qty
from adosum o left join pdstyl a on a.psiden = o.osstyl
where o.ostxnt = @pctxnt and o.osuser = @pcuser and (ifnull(@pcphas, '') = '' or ';' || @pcphas || ';' like '%;' || o.osphas || ';%')
order by o.osphas, o.osstyl, o.oscolr;
