-- params: @pcGroup varchar(10)
-- The brands of a shop group (none when the code is no shop group).
select sgbrnd as Brand from mfshgp where sgcode = @pcGroup order by sgbrnd;
