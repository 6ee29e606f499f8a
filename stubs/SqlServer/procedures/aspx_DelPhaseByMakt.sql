-- params: @pcmakt char(2), @pnsean int, @pncaid int
-- Deletes the market's phases of the season's (collection's) modules that are not in the one-column cache
-- table @pncaid (module ids).
delete from mfphas where phmakt = @pcmakt and phmodu in (select mdmodu from mfmodu where mdcoll = @pnsean)
    and phmodu not in (select cast(cdstrg as integer) from sycacd where cdiden = @pncaid);
