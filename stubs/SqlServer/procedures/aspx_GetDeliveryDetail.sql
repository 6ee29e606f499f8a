-- params: @pcmakt char(2), @pcordn char(10)
select d.ddmakt, d.ddordn, d.ddskun, d.dddate, d.ddsqty, 'Y' as "confirmed:char", 'Y' as "sent:char"
from podlvd d where d.ddmakt = @pcmakt and d.ddordn = @pcordn order by d.dddate, d.ddindx;
select dhdate, dhguid, dhremk, dhstat from podlvh where dhmakt = @pcmakt and dhordn = @pcordn order by dhdate;
select ddguid, dddate, ddmakt, ddordn, ddskun, ddsqty, ddrqty, ddindx from podlvd where ddmakt = @pcmakt and ddordn = @pcordn order by ddindx;
