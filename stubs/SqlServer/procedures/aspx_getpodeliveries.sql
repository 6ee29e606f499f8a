-- params: @pcmakt char(2), @pcordn char(10)
select pedate, peskun, pequty from podely where pemakt = @pcmakt and peordn = @pcordn order by pedate, peskun;
