-- params: @styleID int, @pcMarketID char(2)
-- The style of a style-attributes document, in the PO market: when no style has the document's code, the style row (the
-- code, brand, category and designer); then the style's market row, and each size in the document's xml
-- (<StyleSize><Size><Code>ss</Code>) that the style lacks; answers 1.
insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn)
select psstyl, psstyl, ifnull(psbrnd, ''), ifnull(pscate, ''), '', '', 0, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', ifnull(psdesn, '')
from pdstyl where psiden = @styleID and psstyl <> '' and not exists (select 1 from mfstyl where smcode = psstyl);
insert or ignore into mfstmk (ymstyl, ymmakt, ymduty, ympric, ymenam, ymlnam)
select min(smstyl), @pcMarketID, 0, 0, '', '' from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID having count(*) > 0;
insert into mfsize (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat)
with recursive s(rest, n) as (select (select cast(psattr as text) from pdstyl where psiden = @styleID), 0
  union all select substr(rest, instr(rest, '<StyleSize>') + 11), n + 1 from s where instr(rest, '<StyleSize>') > 0),
z(size) as (select substr(rest, instr(rest, '<Code>') + 6, instr(rest, '</Code>') - instr(rest, '<Code>') - 6) from s where n > 0),
st(styl) as (select min(smstyl) from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID)
select distinct styl, size, size, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), @pcMarketID, '', '', null, 'A' from z, st
where size <> '' and styl is not null and not exists (select 1 from mfsize where szstyl = styl and szsize = size);
select '1' as "ok:varchar";
