-- params: @pcId char(11), @pcName nvarchar(50), @pcStartDate smalldatetime, @pcCutDate smalldatetime, @pcUser char(40), @pcStyleId int, @pcRegionId int
-- The group header; its styles and regions are replaced by the cache tables' ids (0: list kept).
insert or replace into mfstgp (gpiden, gpname, gpstdt, gpctdt, gpuser) values (@pcId, @pcName, @pcStartDate, @pcCutDate, @pcUser);
delete from mfstgs where gsgrup = @pcId and @pcStyleId <> 0;
insert into mfstgs (gsgrup, gsstyl) select @pcId, cdstrg from sycacd where cdiden = @pcStyleId and @pcStyleId <> 0 order by cdseqn;
delete from mfstyg where sggrup = @pcId and @pcRegionId <> 0;
insert into mfstyg (sggrup, sgregn) select @pcId, cdstrg from sycacd where cdiden = @pcRegionId and @pcRegionId <> 0 order by cdseqn;
