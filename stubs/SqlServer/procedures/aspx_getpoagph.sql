-- params: @pcmakt char(2), @pcordn char(10)
select ahfrag, ahtoag, ahstyl, ahcost, ahcurr, ahindx, ahstat from poagph where ahmakt = @pcmakt and ahordn = @pcordn order by ahindx;
