-- params: @pcRegn char(5), @pdFrDate smalldatetime, @pdToDate smalldatetime, @pcMarket char(2), @pcStylg varchar(200)
-- Loyalty (WWS) cards ranked by what they bought in the sub-shops of a region between the dates, of
-- the @pcStylg target (as aspx_online_byItem), in @pcMarket's currency: card, customer and name
-- (crctcd, crcust), quantity, amount, GP, invoices.
with recursive sub(r) as (select @pcRegn union select rlchid from mfrelt join sub on rlpare = r),
t(tg) as (select substr(s, length(rtrim(s, replace(s, '&', ''))) + 1) from (select ifnull(@pcStylg, '') as s)),
l(card, quty, samt, gp, invo) as (
    select x.slcard, x.slquty, x.slsamt * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1),
        (x.slsamt - x.slcost) * ifnull((select exrate from mfexrt where exfrom = shmakt and exto = @pcMarket), 1), x.slinvo
    from olsale x join mfsshp on sssshp = x.slsshp join mfshop on shshop = ssshop left join olstyl e on e.osstyl = x.slstyl, t
    where ssshop in (select r from sub) and ifnull(x.slcard, '') <> '' and substr(x.sltxdt, 1, 10) between substr(@pdFrDate, 1, 10) and substr(@pdToDate, 1, 10)
        and (t.tg = '' or (substr(t.tg, -3) = '__G' and x.slstyl in (select gsstyl from mfstgs where gsgrup = substr(t.tg, 1, length(t.tg) - 3)))
        or (substr(t.tg, -3) = '__C' and e.oscate = substr(t.tg, 1, instr(t.tg, '@') - 1))
        or (substr(t.tg, -3) not in ('__G', '__C') and x.slskun like t.tg || '%')))
select l.card as Card, ifnull(max(c.ctcust), '') as Customer, ifnull(max(u.cudisp), '') as Name, sum(l.quty) as "Qty:int",
    total(l.samt) as "Amount:money", total(l.gp) as "GP:money", count(distinct l.invo) as "Invoices:int"
from l left join crctcd c on c.ctcard = l.card left join crcust u on u.cucust = c.ctcust
group by l.card order by total(l.samt) desc, l.card;
