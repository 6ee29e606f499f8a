-- params: @pcmakt char(2), @pcordn char(10)
select dhmakt, dhordn, dhguid, dhdate, dhremk, dhstat,
       (select sum(ddsqty) from podlvd where ddguid = dhguid) as "sqty:int", (select sum(ddrqty) from podlvd where ddguid = dhguid) as "rqty:int"
from podlvh where dhmakt = @pcmakt and dhordn = @pcordn order by dhdate;
