-- params: @pcSkun char(15)
select skstyl, skcolr, sksize, skskun from mfskun where skskun = @pcSkun;
