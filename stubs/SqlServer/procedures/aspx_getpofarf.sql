-- params: @pcmakt char(2), @pcordn char(10)
select fpfmkt, fpfpid, fpoqty, fpyypc, fppton, fpcolr from pofarf where fpmakt = @pcmakt and fpordn = @pcordn;
