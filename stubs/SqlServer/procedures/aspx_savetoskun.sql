-- params: @pcMarket char(2), @pcSkun char(15), @pcNSku char(15)
insert into mfmksk (mkmakt, mkskun, mknsku) values (@pcMarket, @pcSkun, @pcNSku)
on conflict (mkmakt, mkskun) do update set mknsku = excluded.mknsku;
