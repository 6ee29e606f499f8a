-- params: @id int
delete from mffbor where foiden = @id;
