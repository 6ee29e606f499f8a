-- params: @pcmakt char(2), @pcordn char(10)
delete from puod where pdmakt = @pcmakt and pdordn = @pcordn;
delete from poapkh where pamakt = @pcmakt and paordn = @pcordn;
delete from poapkd where pamakt = @pcmakt and paordn = @pcordn;
delete from podely where pemakt = @pcmakt and peordn = @pcordn;
delete from poagph where ahmakt = @pcmakt and ahordn = @pcordn;
delete from poagpd where admakt = @pcmakt and adordn = @pcordn;
delete from pofarf where fpmakt = @pcmakt and fpordn = @pcordn;
delete from puox where pxmakt = @pcmakt and pxordn = @pcordn;
delete from puoh where phmakt = @pcmakt and phordn = @pcordn;
