-- params: @pcCode varchar(10)
select foiden, fofabc, fosean, fotype, fouser, fodate, foqty from mffbor where fofabc = @pcCode order by foiden;
