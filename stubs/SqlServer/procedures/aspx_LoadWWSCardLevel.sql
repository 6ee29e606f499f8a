-- params: @pcVipRegion char(3), @pcLevel char(3)
select lvdesc, lvdsct, lvamnt, lvbdsc, lvocop from crlevl where lvregn = @pcVipRegion and lvlevl = @pcLevel;
