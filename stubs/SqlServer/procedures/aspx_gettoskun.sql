-- params: @pcMarket char(2), @pcSkun char(15)
select mkmakt, mkskun, mknsku from mfmksk where mkmakt = @pcMarket and mkskun = @pcSkun;
