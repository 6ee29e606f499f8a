-- params: @pcUser char(40)
select rurole, rudeft from syrusr join syrole on rorole = rurole where ruuser = @pcUser order by rurole;
