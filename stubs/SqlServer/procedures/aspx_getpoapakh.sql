-- params: @pcmakt char(2), @pcordn char(10)
select pamakt, paordn, patype, paquty from poapkh where pamakt = @pcmakt and paordn = @pcordn order by patype;
