-- params: @pcId varchar(20), @pcImageId varchar(40), @pcDesc nvarchar(100)
-- Links an image to a style image id ("<style>_<index>"), or changes the link.
insert into mfstim (sistyl, siiden, siindx, siimag, sidesc)
values (substr(@pcId, 1, instr(@pcId || '_', '_') - 1), @pcId, cast(substr(@pcId, instr(@pcId || '_', '_') + 1) as integer), @pcImageId, @pcDesc)
on conflict (siiden) do update set siimag = excluded.siimag, sidesc = excluded.sidesc;
