-- params: @pnlkey uniqueidentifier output, @pccity int, @pczip char(10), @pcposi nchar(200)
-- A new location (no key, or the empty one) gets a new key, which goes back in @pnlkey.
select case when @pnlkey is null or @pnlkey = '00000000-0000-0000-0000-000000000000'
    then lower(substr(h, 1, 8) || '-' || substr(h, 9, 4) || '-' || substr(h, 13, 4) || '-' || substr(h, 17, 4) || '-' || substr(h, 21))
    else @pnlkey end as "@pnlkey"
from (select hex(randomblob(16)) as h);
insert into mfloca (lckey, lccity, lczipc, lcposi) values (@pnlkey, @pccity, @pczip, @pcposi)
on conflict (lckey) do update set lccity = excluded.lccity, lczipc = excluded.lczipc, lcposi = excluded.lcposi;
-- A cached location (entity LOCATION, key the guid) is reloaded.
insert into syrefr (rfclas, rfobjt, rfrelo) values ('LOCATION', @pnlkey, 1)
on conflict (rfclas, rfobjt) do update set rfrelo = 1;
