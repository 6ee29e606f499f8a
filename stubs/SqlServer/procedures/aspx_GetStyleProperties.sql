-- params: @pcType char(10)
-- The ids of the style properties of a type (GENDER, SUBCATE, ...).
select distinct ppiden from mfstpp where pptype = @pcType order by ppiden;
