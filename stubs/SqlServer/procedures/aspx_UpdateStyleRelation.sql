-- params: @pcStyle char(11), @pnColorId int, @pnSizeId int, @pnImageId int
-- Replaces the style's colours, sizes and images with the cache tables' rows (StyleDB's "mfcolr",
-- "mfsize" and image tables); the Pantone code of a colour comes from its board colour. Its pending
-- colours and sizes are done with.
delete from mfcolr where clstyl = @pcStyle;
insert into mfcolr (clstyl, clcolr, clstdc, cliden, cledes, clcdes, claydt, claymk, clayur, clapur, clapdt, clstat)
select @pcStyle, cdstrg, (select scstdc from mfstdc where sciden = cast(cdcl04 as int) and sccolr = cdstrg), cast(cdcl04 as int), ifnull(cdnstr, ''), ifnull(cdcl03, ''),
    cdcl05, ifnull(cdcl06, ''), ifnull(cdcl07, ''), ifnull(cdcl08, ''), cdcl09, cdcl10 from sycacd where cdiden = @pnColorId;
delete from mfsize where szstyl = @pcStyle;
insert into mfsize (szstyl, szsize, szmsiz, szaydt, szaymk, szayur, szapur, szapdt, szstat)
select @pcStyle, cdstrg, ifnull(cdnstr, ''), cdcl03, ifnull(cdcl04, ''), ifnull(cdcl05, ''), ifnull(cdcl06, ''), cdcl07, cdcl08 from sycacd where cdiden = @pnSizeId;
delete from mfstim where sistyl = @pcStyle;
insert into mfstim (siindx, siiden, siimag, sidesc, sistyl)
select cast(cdstrg as int), trim(@pcStyle) || '_' || cdstrg, ifnull(cdcl03, ''), ifnull(cdcl04, ''), @pcStyle from sycacd where cdiden = @pnImageId;
delete from mfcolt where clstyl = @pcStyle;
delete from mfsizt where szstyl = @pcStyle;
