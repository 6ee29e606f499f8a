-- params: @pcTxnt nvarchar(12)
select cafrom as FromShop, cato as ToShop, caskun as SKU, caqty as Qty from whcona where catxnt = @pcTxnt order by cafrom, cato, caskun;
