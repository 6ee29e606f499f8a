-- params: @pcmakt char(2), @pcOrdn char(10), @pcstate int, @pddate smalldatetime, @pctype varchar(50), @pcuser nvarchar(500)
update puoh set ph2sta = @pcstate, ph2dat = @pddate, ph2usr = @pcuser where phmakt = @pcmakt and phordn = @pcOrdn;
