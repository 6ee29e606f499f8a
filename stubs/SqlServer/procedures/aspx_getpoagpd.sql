-- params: @pcmakt char(2), @pcordn char(10), @pcFragent char(5), @pcToagent char(5)
select adstyl, adcolr, adsize, adcost from poagpd where admakt = @pcmakt and adordn = @pcordn and adfrag = @pcFragent and adtoag = @pcToagent order by adcolr, adsize;
