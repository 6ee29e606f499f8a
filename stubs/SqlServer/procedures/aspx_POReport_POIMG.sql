-- params: @pcmakt char(2), @pcordn char(10)
select sistyl as Style, siiden as ImageID, siimag as Image
from mfstim join puoh on sistyl = phstyl where phmakt = @pcmakt and phordn = @pcordn order by siindx;
