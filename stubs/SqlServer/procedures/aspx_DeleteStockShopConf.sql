-- params: @pcShop char(5)
delete from mfshcf where cfshop = @pcShop;
