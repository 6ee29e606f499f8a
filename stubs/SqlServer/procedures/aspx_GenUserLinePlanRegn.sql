-- params: @pcUser varchar(40)
-- The buyer-region trees of the user: each buyer region that the user's roles name (role property
-- BuyerRegion, values separated by ";") and every buyer region below it, with its parent, level and names.
with recursive tree (trpare, trchid) as (
    select b.bgpare, b.bgregn from mfbyrg b
    where exists (select 1 from syrusr u join sypropt p on p.ptclas = 'ROLE' and p.ptobjt = u.rurole and p.ptprop = 'BuyerRegion'
                  where u.ruuser = @pcUser and ';' || p.ptvalu || ';' like '%;' || rtrim(b.bgregn) || ';%')
    union
    select b.bgpare, b.bgregn from mfbyrg b join tree t on b.bgpare = t.trchid
)
select t.trpare as "trpare:varchar(5)", t.trchid as "trchid:varchar(5)", b.bglevl as trlevl, r.rglnam as trlnam, r.rgenam as trenam
from tree t join mfbyrg b on b.bgregn = t.trchid left join mfregn r on r.rgregn = t.trchid
order by b.bglevl, t.trchid;
