-- params: @pctxnt varchar(12), @pcuser varchar(40), @pcphas varchar(10), @pnstyl int, @pnqty int
-- Shares the style's quantity of the phase (-1: its saved orders') over its colours by their ratios.
select case when @pnqty = -1 then (select ifnull(sum(aoqty), 0) from adordr where aotxnt = @pctxnt and aouser = @pcuser and aophas = @pcphas and aostyl = @pnstyl) else @pnqty end as "@pnqty";
delete from adosum where ostxnt = @pctxnt and osuser = @pcuser and osphas = @pcphas and osstyl = @pnstyl;
insert into adosum (ostxnt, osuser, osphas, osstyl, oscolr, osqty)
select @pctxnt, @pcuser, @pcphas, @pnstyl, c.accolr, cast(round(@pnqty * c.acratio / t.total) as integer)
from adcolr c, (select sum(acratio) as total from adcolr where actxnt = @pctxnt and acuser = @pcuser and acstyl = @pnstyl) t
where c.actxnt = @pctxnt and c.acuser = @pcuser and c.acstyl = @pnstyl and t.total > 0;
