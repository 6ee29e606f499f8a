-- params: @pcMarket char(2), @pcNSku char(15)
select mkskun from mfmksk where mkmakt = @pcMarket and mknsku = @pcNSku order by mkskun;
