-- params: @pcShop char(5), @pcTxnt char(5), @pcStyl char(11)
-- The lines of one adjustment document of a shop and style.
select adshop as tgshop, adtxnt as tgtxnt, adoqty as tgoqty, adtqty as tgtqty, adskun as tgskun from evadjt
where adshop = @pcShop and adtxnt = @pcTxnt and adstyl = @pcStyl order by adskun
