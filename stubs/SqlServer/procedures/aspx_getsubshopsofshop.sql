-- params: @pcShop char(5)
select ssshop, sssshp from mfsshp where ssshop = @pcShop order by sssshp;
