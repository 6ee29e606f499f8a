-- params: @pcBrand char(3), @pcCate char(2)
select aumail from mfstau where aubran = @pcBrand and aucate = @pcCate;
