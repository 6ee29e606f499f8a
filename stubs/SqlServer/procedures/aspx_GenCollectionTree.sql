-- params: @pcBrnd char(3), @pnYear int
-- The tree of the brand's collections of the year: one node per collection (parent ''), one per
-- module under its collection (id "collection-module").
select '' as "trpare:nvarchar", cast(clcoll as text) as "trchid:nvarchar", cldesc as "trdesc:nvarchar", 'C' as "trtype:char"
from mfcoll where clbrnd = @pcBrnd and clyear = cast(@pnYear as text)
union all
select cast(m.mdcoll as text), m.mdcoll || '-' || m.mdmodu, m.mddesc, 'M'
from mfmodu m join mfcoll c on c.clcoll = m.mdcoll
where c.clbrnd = @pcBrnd and c.clyear = cast(@pnYear as text)
order by 1, 2;
