-- params: @pcCode varchar(20)
select fscode, fsenam, fslnam, fstele, fsmail, fsuser, fseadd, fsladd, fsfaxn, fstel2, fstel3 from mffbsp where fscode = @pcCode;
