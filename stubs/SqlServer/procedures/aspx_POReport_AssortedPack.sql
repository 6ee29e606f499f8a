-- params: @pcmakt char(2), @pcordn char(10)
select paordn as OrderNo, patype as PackCode, skcolr as Color, sksize as Size, paquty as Quantity
from poapkd left join mfskun on skskun = paskun where pamakt = @pcmakt and paordn = @pcordn order by patype, paskun;
