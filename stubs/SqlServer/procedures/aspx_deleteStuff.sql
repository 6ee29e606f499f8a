-- params: @id int
delete from mfclst where csstuf = @id;
delete from mfstuf where stiden = @id;
