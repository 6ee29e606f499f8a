-- params: @pcShop char(5), @pdTxdt smalldatetime, @pcStyl char(11)
-- The stock-take lines (STK and AJT) of a shop, day and style: quantity before and after.
select adshop as tgshop, adtxnt as tgtxnt, adoqty as tgoqty, adtqty as tgtqty, adskun as tgskun from evadjt
where adshop = @pcShop and substr(addate, 1, 10) = substr(@pdTxdt, 1, 10) and adstyl = @pcStyl and adtxty in ('STK', 'AJT')
order by adskun, adtxnt
