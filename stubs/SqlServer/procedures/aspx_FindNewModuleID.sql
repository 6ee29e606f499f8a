-- params: @pncollID int
-- The next module id within the collection; no row when the collection does not exist.
select ifnull(max(m.mdmodu), 0) + 1 as "moduid:int"
from mfcoll c left join mfmodu m on m.mdcoll = c.clcoll
where c.clcoll = @pncollID
group by c.clcoll;
