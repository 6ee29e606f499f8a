-- params: @pcShop char(5), @pdFrdate smalldatetime, @pdTodate smalldatetime, @pcMarket char(2)
-- Sales per sales staff (olsale.slstaf, names in olstaf) in the sub-shops of a shop or region
-- between the dates, in @pcMarket's currency.
with recursive sub(r) as (select @pcShop union select rlchid from mfrelt join sub on rlpare = r)
select x.slstaf as StaffCode, ifnull(max(f.sfname), '') as StaffName, sum(x.slquty) as "Qty:int",
    total(x.slsamt * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)) as "Amount:money"
from olsale x join mfsshp on sssshp = x.slsshp join mfshop on shshop = ssshop left join olstaf f on f.sfstaf = x.slstaf
where ssshop in (select r from sub) and ifnull(x.slstaf, '') <> '' and substr(x.sltxdt, 1, 10) between substr(@pdFrdate, 1, 10) and substr(@pdTodate, 1, 10)
group by x.slstaf order by x.slstaf;
