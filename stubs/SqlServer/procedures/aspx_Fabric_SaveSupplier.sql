-- params: @pcCode varchar(20), @pcEnam varchar(50), @pcLnam nvarchar(100), @pcTele char(15), @pcMail char(50), @pcUser varchar(40), @pcLadd nvarchar(200), @pcEadd nvarchar(200), @pcFax char(15), @pcTel2 char(15), @pcTel3 char(15)
insert into mffbsp (fscode, fsenam, fslnam, fstele, fsmail, fsuser, fseadd, fsladd, fsfaxn, fstel2, fstel3)
values (@pcCode, @pcEnam, @pcLnam, @pcTele, @pcMail, @pcUser, @pcEadd, @pcLadd, @pcFax, @pcTel2, @pcTel3)
on conflict (fscode) do update set fsenam = excluded.fsenam, fslnam = excluded.fslnam, fstele = excluded.fstele,
    fsmail = excluded.fsmail, fsuser = excluded.fsuser, fseadd = excluded.fseadd, fsladd = excluded.fsladd,
    fsfaxn = excluded.fsfaxn, fstel2 = excluded.fstel2, fstel3 = excluded.fstel3;
