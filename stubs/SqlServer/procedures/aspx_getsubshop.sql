-- params: @pcSshp char(6)
select ssshop, sssshp, ssbrnd, sssqur, ssrent, sscanc from mfsshp where sssshp = @pcSshp;
