-- params: @pcmakt char(2), @pcordn char(10), @pcuser char(40)
update puoh set phstat = 'E', phaudu = @pcuser, phaudd = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') where phmakt = @pcmakt and phordn = @pcordn;
