-- params: @pcmakt char(2), @pcordn char(10), @pcdlyn char(12)
select ddskun, ddquty from poplnd where ddmakt = @pcmakt and ddordn = @pcordn and dddlyn = @pcdlyn order by ddskun;
