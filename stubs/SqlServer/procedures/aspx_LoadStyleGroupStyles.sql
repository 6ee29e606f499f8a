-- params: @pcStyleGroupId char(11)
select gsstyl from mfstgs where gsgrup = @pcStyleGroupId order by rowid;
