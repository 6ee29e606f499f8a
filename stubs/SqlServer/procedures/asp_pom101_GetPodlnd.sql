-- params: @pcmakt char(2), @pcordn char(10), @pcdlyn char(12)
select d.ddskun, skcolr, sksize, d.ddquty from poplnd d left join mfskun on skskun = d.ddskun
where d.ddmakt = @pcmakt and d.ddordn = @pcordn and d.dddlyn = @pcdlyn order by d.ddskun;
