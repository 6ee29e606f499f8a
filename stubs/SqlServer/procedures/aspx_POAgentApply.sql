-- params: @pcmakt char(2), @pcOrdn char(10), @pcFrAgent char(5), @pcToAgent char(5)
update poagph set ahstat = ' ' where ahmakt = @pcmakt and ahordn = @pcOrdn and ahfrag = @pcFrAgent and ahtoag = @pcToAgent;
