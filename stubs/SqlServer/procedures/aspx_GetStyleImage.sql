-- params: @pcId varchar(20)
-- Name/value rows of a style image.
select 'imageid' as "name:varchar(20)", siimag from mfstim where siiden = @pcId
union all select 'description', sidesc from mfstim where siiden = @pcId;
