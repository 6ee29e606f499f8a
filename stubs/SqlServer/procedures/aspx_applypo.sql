-- params: @pcmakt char(2), @pcordn char(10), @pcrean nvarchar(200)
update puoh set phstat = ' ', phrean = @pcrean, phcomd = strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime') where phmakt = @pcmakt and phordn = @pcordn;
