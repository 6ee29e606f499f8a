-- params: @pcShop char(5), @pcTxnt char(5)
-- The lines of one stock receipt of a shop.
select sishop as tgshop, sitxnt as tgtxnt, siskun as tgskun, sitqty as tgtqty from evstin
where sishop = @pcShop and sitxnt = @pcTxnt order by siskun
