-- params: @pcRegn varchar(5)
-- The buyer region and every buyer region below it: parent, child, level and names.
with recursive tree (tspare, tschid) as (
    select bgpare, bgregn from mfbyrg where bgregn = @pcRegn
    union
    select b.bgpare, b.bgregn from mfbyrg b join tree t on b.bgpare = t.tschid
)
select t.tspare as "tspare:varchar(5)", t.tschid as "tschid:varchar(5)", b.bglevl as tslevl, r.rglnam as tslnam, r.rgenam as tsenam
from tree t join mfbyrg b on b.bgregn = t.tschid left join mfregn r on r.rgregn = t.tschid
