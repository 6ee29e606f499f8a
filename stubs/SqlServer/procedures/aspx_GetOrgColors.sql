-- params: @pcPntnCode varchar(11)
-- The original colours whose code or description contains the search text (all for an empty text).
select ptpton, ptdesc, ifnull(ptbran, '') as "ptbran:char(3)", ptactv, ptsean, ptseri from mfpton
where ptdesc is not null
  and (instr(lower(ptpton), lower(ifnull(@pcPntnCode, ''))) > 0 or instr(lower(ptdesc), lower(ifnull(@pcPntnCode, ''))) > 0)
order by ptpton;
