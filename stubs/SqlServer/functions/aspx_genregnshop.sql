-- params: @pcRegn char(5), @pnLevel int, @pnWare int, @pnBran int
-- The shops under a region (its own and its sub-regions', through mfrelt): @pnLevel 0 gives the
-- shops, -1 their sub-shops. @pnWare 0 leaves warehouses (type "W") out; @pnBran 0 leaves out the
-- sub-shop brand.
with recursive below (regn) as (
    select @pcRegn
    union
    select r.rlchid from mfrelt r join below b on r.rlpare = b.regn
)
select @pcRegn as "rspare:char(5)", case when @pnLevel = -1 then s.sssshp else h.shshop end as "rsshop:char(6)",
    h.shware as rsware, case when @pnBran = 0 then '' else ifnull(s.ssbrnd, '') end as "rsbran:char(3)"
from mfshop h left join mfsshp s on @pnLevel = -1 and s.ssshop = h.shshop
where h.shshop in (select regn from below) and (@pnWare <> 0 or ifnull(h.shware, '') <> 'W')
    and (@pnLevel <> -1 or s.sssshp is not null)
order by 2
