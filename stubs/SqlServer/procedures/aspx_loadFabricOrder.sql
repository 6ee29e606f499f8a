-- params: @id int
select foiden, fofabc, fosean, fotype, fouser, fodate, foqty from mffbor where foiden = @id;
