-- params: @pcTxnt char(12)
-- Stock, sales and proposal per shop and SKU of the run's brand in the run's region (the shops under
-- it), limited to the run's styles and colours when it has any. ShopLevel is the shop's path
-- transfer region.city.market.region; ConOnhand starts at the stock on hand.
select k.wkshop as Shop, s.shtreg || '.' || s.shcity || '.' || s.shmakt || '.' || r.rlpare as "ShopLevel:varchar(80)",
    k.wkstyl as Style, k.wkcolr as Color, k.wksize as Size, k.wkskun as SKU, k.wksale as SalesQty, k.wksday as SalesDays,
    k.wkonhd as Onhand, k.wkonhd as ConOnhand, k.wkprop as Proposal, k.wkiamt as ItemAmount, k.wktamt as TotalAmount
from whconh h
join mfrelt r on r.rlpare = h.chregn
join whstck k on k.wkshop = r.rlchid
join mfshop s on s.shshop = k.wkshop
join mfstyl m on m.smstyl = k.wkstyl and m.smbran = h.chbran
where h.chtxnt = @pcTxnt
  and (not exists (select 1 from whcsty c where c.cttxnt = @pcTxnt)
       or exists (select 1 from whcsty c where c.cttxnt = @pcTxnt and c.ctstyl = k.wkstyl and (trim(c.ctcolr) = '' or c.ctcolr = k.wkcolr)))
order by k.wkshop, k.wkskun;
