-- params: @pcStyl varchar(11)
select smcode, smbran, smcate, smline, smseas, smsprc, smcore, smyear, smcanx, smaply, smdsgn from mfstyl where smstyl = @pcStyl;
