-- params: @pcmakt char(2), @pcOrdn char(10), @pcFrAgent char(5), @pcToAgent char(5), @pcuser char(40)
update poagph set ahstat = 'E' where ahmakt = @pcmakt and ahordn = @pcOrdn and ahfrag = @pcFrAgent and ahtoag = @pcToAgent;
update puoh set phstat = 'E', phaudu = @pcuser where phmakt = @pcmakt and phordn = @pcOrdn;
