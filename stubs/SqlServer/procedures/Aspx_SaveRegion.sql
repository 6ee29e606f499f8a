-- params: @pcRegion char(5), @pnGrad smallint, @pcEDes nchar(80), @pcLDes nchar(80), @pcENam nchar(20), @pcLNam nchar(20)
insert into mfregn (rgregn, rggrad, rgedes, rgldes, rgenam, rglnam) values (@pcRegion, @pnGrad, @pcEDes, @pcLDes, @pcENam, @pcLNam)
on conflict (rgregn) do update set rggrad = excluded.rggrad, rgedes = excluded.rgedes, rgldes = excluded.rgldes,
    rgenam = excluded.rgenam, rglnam = excluded.rglnam;
