-- params: @styleID int
-- The colours of the style made from a style-attributes document (its code): each colour in the document's
-- xml (<ColorCode>cc</ColorCode>) that the style lacks is added; answers 1.
insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat)
with recursive s(rest, colr) as (select (select cast(psattr as text) from pdstyl where psiden = @styleID), ''
  union all select substr(rest, instr(rest, '<ColorCode>') + 11), substr(rest, instr(rest, '<ColorCode>') + 11, instr(substr(rest, instr(rest, '<ColorCode>') + 11), '</ColorCode>') - 1) from s where instr(rest, '<ColorCode>') > 0)
select distinct psstyl, colr, '', 0, '', '', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), '', '', '', null, 'A' from s, pdstyl
where psiden = @styleID and colr <> '' and psstyl <> '' and not exists (select 1 from mfcolr where clstyl = psstyl and clcolr = colr);
select '1' as "ok:varchar";
