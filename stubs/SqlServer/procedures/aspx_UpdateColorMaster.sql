-- params: @styleID int
-- The colours of the style made from a style-attributes document (its code): each colour in the document's
-- xml (<Color>cc</Color>) that the style lacks is added; answers 1.
insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat)
with recursive s(rest, colr) as (select (select cast(saxml as text) from mfsatd where saiden = @styleID), ''
  union all select substr(rest, instr(rest, '<Color>') + 7), substr(rest, instr(rest, '<Color>') + 7, instr(substr(rest, instr(rest, '<Color>') + 7), '</Color>') - 1) from s where instr(rest, '<Color>') > 0)
select distinct sacode, colr, '', 0, '', '', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), '', '', '', null, 'A' from s, mfsatd
where saiden = @styleID and colr <> '' and sacode <> '' and not exists (select 1 from mfcolr where clstyl = sacode and clcolr = colr);
select '1' as "ok:varchar";
