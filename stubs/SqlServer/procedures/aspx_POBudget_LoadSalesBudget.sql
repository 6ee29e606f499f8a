-- params: @pnBrand char(3), @pnRegn char(5), @pddate smalldatetime, @pcComp char(1)
select rtbran, rtregn, rtdate, rtbugt, rtgptg, rtcost, rtcurr, rtlock,
  (select ifnull(sum(bgbugt), 0) from pobudg where bgbran = rtbran and bgregn = rtregn and substr(bgdate, 1, 7) = substr(rtdate, 1, 7)) as "rtpurc:money"
from posltg where rtbran = @pnBrand and rtregn = @pnRegn and substr(rtdate, 1, 4) = substr(@pddate, 1, 4) order by rtdate;
