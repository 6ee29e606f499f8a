-- params: @pcFrDate smalldatetime, @pcToDate smalldatetime, @pcRegion varchar(5), @pcStyle varchar(11)
-- Adjustments whose period overlaps fr..to, with a line in a shop under the region or no line yet,
-- and (style given) a line of that style.
select h.chiden, h.chcdat, h.chuser, h.chfdat, h.chtdat, h.chtype, h.chcanx from mfrahd h
where h.chfdat <= @pcToDate and h.chtdat >= @pcFrDate
  and (exists (select 1 from mfrasd d join mfrelt r on r.rlchid = d.sdshop where d.sdiden = h.chiden and r.rlpare = @pcRegion)
       or not exists (select 1 from mfrasd d where d.sdiden = h.chiden))
  and (ifnull(@pcStyle, '') = '' or exists (select 1 from mfrasd d where d.sdiden = h.chiden and d.sdstyl = @pcStyle))
order by h.chiden;
