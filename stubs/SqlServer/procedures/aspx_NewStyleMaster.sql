-- params: @styleID int, @pcMarketID char(2)
-- The style of a style-attributes document, in the PO market: the style row (from the document's code, brand, category
-- and designer) and its market row; answers 1.
insert or ignore into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn)
select psstyl, substr(psstyl, 1, 8), ifnull(psbrnd, ''), ifnull(pscate, ''), '', '', 0, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', ifnull(psdesn, '')
from pdstyl where psiden = @styleID and psstyl <> '';
insert or ignore into mfstmk (ymstyl, ymmakt, ymduty, ympric, ymenam, ymlnam) select psstyl, @pcMarketID, 0, 0, '', '' from pdstyl where psiden = @styleID and psstyl <> '';
select '1' as "ok:varchar";
