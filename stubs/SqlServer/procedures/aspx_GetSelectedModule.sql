-- params: @pcmakt char(2), @pnsean int
-- The modules of the collection (season) that have phases in the market.
select mdmodu, mdcoll, mddesc, ifnull(mdremk, '') as "mdremk:nvarchar(100)" from mfmodu
where mdcoll = @pnsean and mdmodu in (select phmodu from mfphas where phmakt = @pcmakt) order by mdmodu;
