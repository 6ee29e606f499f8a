-- params: @pcmakt char(2), @pcordn char(10), @pcdlyn char(12)
select dhdlyd, dhrcvd, dhrstr from poplnh where dhmakt = @pcmakt and dhordn = @pcordn and dhdlyn = @pcdlyn;
