-- params: @pcRegn char(5), @pdToDate smalldatetime, @pnBrnd int
-- Stock of a region by category, of the brands @pnBrnd (bits; 0 all): on hand, in transit, and the
-- quantity sold on @pdToDate.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
x(styl, onhd, intr, quty) as (
    select ivstyl, ivonhd, ivintr, 0 from olinvy join mfsshp on sssshp = ivsshp join mfbrnd on brbran = ssbrnd
        where ssshop in (select r from sub) and (ifnull(@pnBrnd, 0) = 0 or (brbitn & @pnBrnd) <> 0)
    union all select slstyl, 0, 0, slquty from olsale join mfsshp on sssshp = slsshp join mfbrnd on brbran = ssbrnd
        where ssshop in (select r from sub) and (ifnull(@pnBrnd, 0) = 0 or (brbitn & @pnBrnd) <> 0) and substr(sltxdt, 1, 10) = substr(@pdToDate, 1, 10))
select e.oscate as Category, ifnull(max(c.caedes), '') as Description, sum(x.onhd) as "Onhand:int", sum(x.intr) as "Intransit:int", sum(x.quty) as "Qty:int"
from x join olstyl e on e.osstyl = x.styl left join mfcate c on c.cacate = e.oscate
group by e.oscate order by e.oscate;
