-- params: @styleID int
-- The style of a style-attributes document: the style master of the document's code ('' when none).
select ifnull(min(smstyl), '') as "code:varchar" from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID;
