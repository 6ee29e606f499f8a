-- params: @pcnumb char(5), @index int, @style char(8), @color char(2), @locat varchar(8), @pcquty int
update pkinst set pistyl = @style, picolr = @color, piloca = @locat, piquty = @pcquty where pipcnm = @pcnumb and piindx = @index;
select piindx, pistyl, picolr, piloca, piquty from pkinst where pipcnm = @pcnumb and piindx = @index;
