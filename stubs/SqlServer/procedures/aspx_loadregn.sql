-- params: @pcRegn char(5)
select rggrad, rgedes, rgldes, rgenam, rglnam from mfregn where rgregn = @pcRegn;
