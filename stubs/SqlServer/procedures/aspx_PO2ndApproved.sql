-- params: @pcmakt char(2), @pcOrdn char(10), @pcstate int, @pcuser nvarchar(500)
update puoh set ph2sta = @pcstate, ph2usr = @pcuser where phmakt = @pcmakt and phordn = @pcOrdn;
