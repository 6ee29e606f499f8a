-- params: @pcPntnCode varchar(11)
-- The original colours whose code or description contains the search text (all for an empty text).
select ocpton, ocdesc, ifnull(ocbran, '') as "ocbran:char(3)", ocactv, ocsean, ocseri from mforgc
where ocdesc is not null
  and (instr(lower(ocpton), lower(ifnull(@pcPntnCode, ''))) > 0 or instr(lower(ocdesc), lower(ifnull(@pcPntnCode, ''))) > 0)
order by ocpton;
