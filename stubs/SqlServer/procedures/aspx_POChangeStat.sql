-- params: @pcmakt char(2), @pcordn char(10), @pcstat char(1)
update puoh set phstat = @pcstat, phcomd = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') where phmakt = @pcmakt and phordn = @pcordn;
