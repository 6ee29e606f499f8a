-- params: @pcmakt char(2), @pcordn char(10), @pctype char(3)
select paskun, paquty from poapkd where pamakt = @pcmakt and paordn = @pcordn and patype = @pctype order by paskun;
