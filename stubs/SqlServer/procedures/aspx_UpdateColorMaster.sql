-- params: @styleID int
-- The colours of the style of a style-attributes document (the style master of its code): each colour in the document's
-- xml (<ColorCode>cc</ColorCode>) that the style lacks is added, then each SKU of the style's colours and sizes that it
-- lacks, keyed as the code builds it: the style as a PO's char(11) style holds it, colour, size; answers 1.
insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat)
with recursive s(rest, colr) as (select (select cast(psattr as text) from pdstyl where psiden = @styleID), ''
  union all select substr(rest, instr(rest, '<ColorCode>') + 11), substr(rest, instr(rest, '<ColorCode>') + 11, instr(substr(rest, instr(rest, '<ColorCode>') + 11), '</ColorCode>') - 1) from s where instr(rest, '<ColorCode>') > 0),
st(styl) as (select min(smstyl) from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID)
select distinct styl, colr, '', 0, '', '', strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime'), '', '', '', null, 'A' from s, st
where colr <> '' and styl is not null and not exists (select 1 from mfcolr where clstyl = styl and clcolr = colr);
insert into mfskun (skskun, skstyl, skcolr, sksize)
select printf('%-11s', rtrim(clstyl)) || rtrim(clcolr) || rtrim(szsize), clstyl, clcolr, szsize from mfcolr join mfsize on szstyl = clstyl
where clstyl = (select min(smstyl) from mfstyl join pdstyl on smcode = psstyl where psiden = @styleID)
  and not exists (select 1 from mfskun where skstyl = clstyl and skcolr = clcolr and sksize = szsize);
select '1' as "ok:varchar";
