-- params: @pcRegn char(5), @pdTxdt smalldatetime, @pcMarket char(2), @pcTran char(2), @pnBrnd int, @pcdetail varchar(10), @pcShopToShop char(1)
-- Sales amount and GP per hour of one day in the region's sub-shops of the brands @pnBrnd (bits; 0
-- all), in @pcMarket's currency: @pcdetail "byregn" one row per hour, "byshop" per shop and hour
-- (tmregn). @pcTran a market (not "N"): only the sales up to the time of day of that market's last
-- sale on the system date, to compare days at the same hour. @pcShopToShop: the caller keeps the
-- shops that traded on every day compared.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r)
select case when @pcdetail = 'byshop' then ssshop else @pcRegn end as tmregn,
    substr(sltxdt, 1, 13) || ':00:00.000' as "tmhour:datetime",
    total(slsamt * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)) as "tmamnt:money",
    total((slsamt - slcost) * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1)) as "tmgp:money"
from olsale join mfsshp on sssshp = slsshp join mfshop on shshop = ssshop join mfbrnd on brbran = ssbrnd
where ssshop in (select r from sub) and substr(sltxdt, 1, 10) = substr(@pdTxdt, 1, 10)
    and (ifnull(@pnBrnd, 0) = 0 or (brbitn & @pnBrnd) <> 0)
    and (ifnull(@pcTran, 'N') = 'N' or substr(sltxdt, 12, 5) <= (select ifnull(max(substr(s.sltxdt, 12, 5)), '23:59') from olsale s
        join mfsshp ss on ss.sssshp = s.slsshp join mfshop sh on sh.shshop = ss.ssshop join sysdat on substr(s.sltxdt, 1, 10) = substr(sddate, 1, 10)
        where sh.shmakt = @pcTran))
group by 1, 2 order by 1, 2;
