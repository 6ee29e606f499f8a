-- params: @styleID int, @pcMarketID char(2)
-- The style of a style-attributes document, in the PO market: when no style has the document's code, the style row (the
-- code, brand, category and designer); then the style's market row; answers 1.
insert into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn)
select psstyl, psstyl, ifnull(psbrnd, ''), ifnull(pscate, ''), '', '', 0, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', ifnull(psdesn, '')
from pdstyl where psiden = @styleID and psstyl <> '' and not exists (select 1 from mfstyl where smcode = psstyl);
insert or ignore into mfstmk (ymstyl, ymmakt, ymduty, ympric, ymenam, ymlnam)
select min(smstyl), @pcMarketID, 0, 0, '', '' from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID having count(*) > 0;
select '1' as "ok:varchar";
