-- params: @pcStyleGroupId char(11)
select sgregn from mfstyg where sggrup = @pcStyleGroupId order by rowid;
