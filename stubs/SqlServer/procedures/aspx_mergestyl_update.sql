-- params: @pcmarkt char(2), @pnid int, @pcuser char(40)
-- Merges the staged styles in the market (those not merged there yet).
insert into mfmkms (mmmakt, mmstyl, mmuser, mmdate)
select distinct @pcmarkt, s.msstyl, @pcuser, strftime('%Y-%m-%d %H:%M:%f','now','localtime')
from sycacd c join mfmsty s on s.msstyl = c.cdstrg
where c.cdiden = @pnid and not exists (select 1 from mfmkms m where m.mmmakt = @pcmarkt and m.mmstyl = s.msstyl);
