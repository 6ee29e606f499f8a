-- params: @pcStyleGroupId char(11)
select gpname, gpstdt, gpctdt, gpuser from mfstgp where gpiden = @pcStyleGroupId;
