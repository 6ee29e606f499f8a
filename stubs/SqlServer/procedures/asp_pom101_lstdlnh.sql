-- params: @pcmakt char(2), @pcordn char(10)
select dhmakt, dhordn, dhdlyn, dhdlyd, dhrcvd, dhrstr, (select sum(ddquty) from poplnd where ddmakt = dhmakt and ddordn = dhordn and dddlyn = dhdlyn) as "quty:int"
from poplnh where dhmakt = @pcmakt and dhordn = @pcordn order by dhdlyd, dhdlyn;
