-- params: @pcBrnd char(3)
select brshop, brbitn, brstyl from mfbrnd where brbran = @pcBrnd;
