-- params: @pnstyl int, @pcsupp char(8), @pcuser varchar(20), @pcagnt varchar(5)
delete from pdqute where pqstyl = @pnstyl and pqsupp = @pcsupp and pqagnt = @pcagnt;
