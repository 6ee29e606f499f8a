-- params: @pcmakt char(2), @pcordn char(10), @pcuser char(40), @pcremk nvarchar(1000), @pcstate int
update puoh set ph2sta = @pcstate, ph2usr = @pcuser, ph2rmk = @pcremk where phmakt = @pcmakt and phordn = @pcordn;
