-- params: @pcMakt char(2), @pnSean int
-- The phases of a market whose modules belong to the collection (season) given.
select phphid, phmakt, phmodu, phdesc from mfphas
where phmakt = @pcMakt and phmodu in (select mdmodu from mfmodu where mdcoll = @pnSean) order by phphid;
