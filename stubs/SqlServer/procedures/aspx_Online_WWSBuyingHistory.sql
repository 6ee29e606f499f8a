-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pcCust char(10), @pcStylg varchar(200)
-- What customer @pcCust bought with his cards (crctcd) in the sub-shops of a region between the
-- dates, of the @pcStylg target (as aspx_online_byItem), in @pcMarket's currency: one row a sales line.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s))
select x.sltxdt as SalesDate, x.slsshp as Shop, x.slinvo as Invoice, x.slcard as Card, x.slstyl as Style, ifnull(e.osdesc, '') as Description,
    x.slskun as Sku, x.slquty as Qty, x.slsamt * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1) as "Amount:money"
from olsale x join mfsshp on sssshp = x.slsshp join mfshop on shshop = ssshop left join olstyl e on e.osstyl = x.slstyl, t
where ssshop in (select r from sub) and x.slcard in (select ctcard from crctcd where ctcust = @pcCust)
    and substr(x.sltxdt, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10)
    and (t.tg = '' or (substr(t.tg, -3) = '__G' and x.slstyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
    or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
    or (substr(t.tg, -3) not in ('__G', '__C') and x.slskun like t.tg || '%'))
order by x.sltxdt, x.slinvo;
