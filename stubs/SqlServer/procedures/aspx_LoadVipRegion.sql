-- params: @pcVipRegion char(3)
select vrdesc, vrauto, vrsend, vrefdy, vrlocl, vrbran, vrmode from crvreg where vrregn = @pcVipRegion;
