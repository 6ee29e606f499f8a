-- params: @styleID int, @pcMarketID char(2)
-- The style of a style-attributes document, in the PO market: the style row (from the document's code) and its market row; answers 1.
insert or ignore into mfstyl (smstyl, smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn)
select sacode, substr(sacode, 1, 8), '', '', '', '', 0, 'N', strftime('%Y-01-01 00:00:00.000', 'now'), 'N', 'N', '' from mfsatd where saiden = @styleID and sacode <> '';
insert or ignore into mfstmk (ymstyl, ymmakt, ymduty, ympric, ymenam, ymlnam) select sacode, @pcMarketID, 0, 0, '', '' from mfsatd where saiden = @styleID and sacode <> '';
select '1' as "ok:varchar";
